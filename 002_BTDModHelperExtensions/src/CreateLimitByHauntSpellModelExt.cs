/*
 * Creates a LimitByHauntSpellModel, which takes only a name, and runs OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLimitByHauntSpellModelExt
{
    public static LimitByHauntSpellModel Create() => new Args();

    public static LimitByHauntSpellModel Create(Args args) => args;

    public class Args : ModelArgs<LimitByHauntSpellModel>
    {
        public static implicit operator LimitByHauntSpellModel(Args args)
        {
            // Args declares no settings of its own, so only the inherited name reaches the
            // constructor.
            var model = new LimitByHauntSpellModel(args.name);

            args.OnCreate(model);

            return model;
        }
    }
}
