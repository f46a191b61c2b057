/*
 * Builds a RateBasedAnimationOffsetModel from a base rate and an offset. Both default to 0 and are
 * always passed to the constructor, and then the model is handed to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRateBasedAnimationOffsetModelExt
{
    public static RateBasedAnimationOffsetModel Create()
    {
        return new Args();
    }

    public static RateBasedAnimationOffsetModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RateBasedAnimationOffsetModel>
    {
        public float baseRate { get; set; } = 0;
        public float offset { get; set; } = 0;

        public static implicit operator RateBasedAnimationOffsetModel(Args args)
        {
            // Unset values arrive here as 0.
            var result = new RateBasedAnimationOffsetModel(args.name, args.baseRate, args.offset);

            args.OnCreate(result);
            return result;
        }
    }
}
