/*
 * Builds a RateBasedAnimationOffsetModel from a base rate and an offset, both defaulting to 0.
 * Create() converts a fresh Args, while Create(Args) converts one the caller has filled in.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRateBasedAnimationOffsetModelExt
{
    public static RateBasedAnimationOffsetModel Create() => new Args();
    public static RateBasedAnimationOffsetModel Create(Args args) => args;
    public class Args : ModelArgs<RateBasedAnimationOffsetModel>
    {
        public float baseRate { get; set; } = 0;
        public float offset { get; set; } = 0;
        public static implicit operator RateBasedAnimationOffsetModel(Args args)
        {
            var instance = new RateBasedAnimationOffsetModel(args.name, args.baseRate, args.offset);
            args.OnCreate(instance);
            return instance;
        }
    }
}
