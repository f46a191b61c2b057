/*
 * Builds a BonusLivesOnAbilityModel from named Args holding a name and a float amount that
 * defaults to 0. Both Create overloads return an Args whose implicit conversion constructs the
 * model and then passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBonusLivesOnAbilityModelExt
{
    public static BonusLivesOnAbilityModel Create()
    {
        return new Args();
    }

    public static BonusLivesOnAbilityModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BonusLivesOnAbilityModel>
    {
        public float amount { get; set; } = 0;

        public static implicit operator BonusLivesOnAbilityModel(Args args)
        {
            var model = new BonusLivesOnAbilityModel(args.name, args.amount);
            args.OnCreate(model);
            return model;
        }
    }
}
