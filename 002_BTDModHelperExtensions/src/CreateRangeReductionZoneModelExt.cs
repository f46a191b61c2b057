/*
 * Builds a RangeReductionZoneModel from a range multiplier, adds the mutator only when one is
 * supplied, and then calls OnCreate with the finished model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeReductionZoneModelExt
{
    public static RangeReductionZoneModel Create()
    {
        return new Args();
    }

    public static RangeReductionZoneModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeReductionZoneModel>
    {
        public float rangeMultiplier { get; set; } = 0;

        public RangeReductionZoneModel.RangeMutator mutator { get; set; } = null;

        public static implicit operator RangeReductionZoneModel(Args args)
        {
            var result = new RangeReductionZoneModel(args.name, args.rangeMultiplier);
            // A null mutator leaves the constructor's mutator field untouched instead of
            // overwriting it.
            if (args.mutator != null)
            {
                result.mutator = args.mutator;
            }

            args.OnCreate(result);
            return result;
        }
    }
}
