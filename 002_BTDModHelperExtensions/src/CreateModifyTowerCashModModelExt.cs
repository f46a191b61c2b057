/*
 * Builds a ModifyTowerCashModModel from a name and one multiplier. Both Create overloads convert
 * an Args through the implicit operator, and OnCreate runs on the new model. The multiplier
 * defaults to zero, so set it explicitly.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateModifyTowerCashModModelExt
{
    public static ModifyTowerCashModModel Create()
    {
        return new Args();
    }

    public static ModifyTowerCashModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<ModifyTowerCashModModel>
    {
        public float multiplier { get; set; } = 0;

        public static implicit operator ModifyTowerCashModModel(Args args)
        {
            var model = new ModifyTowerCashModModel(args.name,
                args.multiplier);

            args.OnCreate(model);
            return model;
        }
    }
}
