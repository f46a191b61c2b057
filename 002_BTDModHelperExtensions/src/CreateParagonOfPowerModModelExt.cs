/*
 * Builds a ParagonOfPowerModModel from an Args of a rate multiplier and two strings. The implicit
 * conversion passes them to the constructor after the name, in declaration order, calls OnCreate
 * and returns the model. ParagonOfPowerModel takes the same three values and also accepts a rate
 * mutator.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonOfPowerModModelExt
{
    public static ParagonOfPowerModModel Create() => new Args();

    public static ParagonOfPowerModModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonOfPowerModModel>
    {
        public float rateMultiplier { get; set; } = 0f;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public static implicit operator ParagonOfPowerModModel(Args args)
        {
            var model = new ParagonOfPowerModModel(
                args.name, args.rateMultiplier, args.buffLocsName, args.buffIconName);

            args.OnCreate(model);
            return model;
        }
    }
}
