/*
 * Builds a RangeTowerMutatorModel. The condition, mutation id, range increase and float lifespan
 * go to the constructor, lifespanFrames is applied afterwards only when it is non-zero, and
 * OnCreate receives the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeTowerMutatorModelExt
{
    public static RangeTowerMutatorModel Create()
    {
        return new Args();
    }

    public static RangeTowerMutatorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeTowerMutatorModel>
    {
        public float rangeIncrease { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public string mutationId { get; set; } = "";
        public ConditionalModel conditionalId { get; set; } = null;

        public static implicit operator RangeTowerMutatorModel(Args args)
        {
            // The property named conditionalId holds a ConditionalModel object. It is passed as
            // the constructor's second argument, ahead of mutationId.
            var result = new RangeTowerMutatorModel(args.name, args.conditionalId, args.mutationId, args.rangeIncrease,
                args.lifespan);
            // A zero frame count counts as unset and keeps the constructor's value.
            if (args.lifespanFrames != 0) result.lifespanFrames = args.lifespanFrames;

            args.OnCreate(result);
            return result;
        }
    }
}
