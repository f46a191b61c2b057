/*
 * Builds a RangeTowerMutatorModel from a range increase, a lifespan, a mutation id and an optional
 * condition held in Args. Both Create overloads convert through the implicit operator.
 */
using Il2CppAssets.Scripts.Models.Towers.Mutators.Conditions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeTowerMutatorModelExt
{
    public static RangeTowerMutatorModel Create() => new Args();
    public static RangeTowerMutatorModel Create(Args args) => args;
    public class Args : ModelArgs<RangeTowerMutatorModel>
    {
        public float rangeIncrease { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public string mutationId { get; set; } = "";
        public ConditionalModel conditionalId { get; set; } = null;
        public static implicit operator RangeTowerMutatorModel(Args args)
        {
            // The conditional goes second, ahead of mutationId. lifespanFrames is not a
            // constructor argument and is set below only when non-zero, so 0 keeps the
            // constructor's value.
            var instance = new RangeTowerMutatorModel(args.name, args.conditionalId, args.mutationId, args.rangeIncrease, args.lifespan);
            if (args.lifespanFrames != 0) instance.lifespanFrames = args.lifespanFrames;
            args.OnCreate(instance);
            return instance;
        }
    }
}
