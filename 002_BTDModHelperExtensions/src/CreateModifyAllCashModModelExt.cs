/*
 * Builds a ModifyAllCashModModel from a name and one multiplier. Both Create overloads convert an
 * Args through the implicit operator, and OnCreate runs on the model. The multiplier defaults to
 * zero, so set it explicitly.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateModifyAllCashModModelExt
{
    public static ModifyAllCashModModel Create()
    {
        return new Args();
    }

    public static ModifyAllCashModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<ModifyAllCashModModel>
    {
        public float multiplier { get; set; } = 0;

        public static implicit operator ModifyAllCashModModel(Args args)
        {
            var model = new ModifyAllCashModModel(args.name,
                args.multiplier);

            args.OnCreate(model);
            return model;
        }
    }
}
