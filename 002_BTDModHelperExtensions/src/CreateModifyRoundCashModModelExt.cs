/*
 * Builds a ModifyRoundCashModModel from a name and one multiplier. Both Create overloads convert
 * an Args through the implicit operator, and OnCreate runs on the new model. The multiplier
 * defaults to zero, so set it explicitly.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateModifyRoundCashModModelExt
{
    public static ModifyRoundCashModModel Create()
    {
        return new Args();
    }

    public static ModifyRoundCashModModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<ModifyRoundCashModModel>
    {
        public float multiplier { get; set; } = 0;

        public static implicit operator ModifyRoundCashModModel(Args args)
        {
            var model = new ModifyRoundCashModModel(args.name,
                args.multiplier);

            args.OnCreate(model);
            return model;
        }
    }
}
