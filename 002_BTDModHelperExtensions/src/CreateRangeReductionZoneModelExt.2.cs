/*
 * Builds a RangeReductionZoneModel from a range multiplier plus an optional mutator, converting
 * through the implicit operator.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeReductionZoneModelExt
{
    public static RangeReductionZoneModel Create() => new Args();
    public static RangeReductionZoneModel Create(Args args) => args;
    public class Args : ModelArgs<RangeReductionZoneModel>
    {
        public float rangeMultiplier { get; set; } = 0;
        public RangeReductionZoneModel.RangeMutator mutator { get; set; } = null;
        public static implicit operator RangeReductionZoneModel(Args args)
        {
            var instance = new RangeReductionZoneModel(args.name, args.rangeMultiplier);
            // A null mutator leaves the instance's own mutator in place. Any other value is
            // assigned before OnCreate runs.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
