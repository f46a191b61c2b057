/*
 * Builds a ModifyPopCashModModel from a name and one multiplier. Both Create overloads convert an
 * Args through the implicit operator, and OnCreate runs on the model. The multiplier defaults to
 * zero, so set it explicitly.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateModifyPopCashModModelExt
{
    public static ModifyPopCashModModel Create()
    {
        return new Args();
    }

    public static ModifyPopCashModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<ModifyPopCashModModel>
    {
        public float multiplier { get; set; } = 0;

        public static implicit operator ModifyPopCashModModel(Args args)
        {
            var model = new ModifyPopCashModModel(args.name,
                args.multiplier);

            args.OnCreate(model);
            return model;
        }
    }
}
