/*
 * Builds a SetMaxHealthOfBloonBehaviorModel from a name, bloon id, health multiplier and round. A
 * SetMaxHealthForBloon mutator is attached only when the caller provides one. Both Create
 * overloads go through the implicit operator, which runs the caller's OnCreate step after every
 * field is set.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetMaxHealthOfBloonBehaviorModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetMaxHealthOfBloonBehaviorModel"/> with default values.
    /// </summary>
    public static SetMaxHealthOfBloonBehaviorModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetMaxHealthOfBloonBehaviorModel"/> with the given arguments.
    /// Accepts either an instance or lambda creating the instance
    /// <code>
    /// none.Create(instance);
    /// none.Create(_ => instance.property = value);
    /// none.Create(_ =>
    /// {
    ///     instance1.property = value1;
    ///     instance2.property = value2;
    ///     instance3.property = value3;
    /// });
    /// // Note, no ";" at the end if the lambda is a single statement
    /// </code>
    /// </summary>
    public static SetMaxHealthOfBloonBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<SetMaxHealthOfBloonBehaviorModel>
    {
        public string bloonId { get; set; } = "";
        public float healthMultiplier { get; set; } = 0;
        /// <summary>
        /// Declared after healthMultiplier and passed to the constructor in that same position,
        /// last.
        /// </summary>
        public int round { get; set; } = 0;
        public SetMaxHealthOfBloonBehaviorModel.SetMaxHealthForBloon mutator { get; set; } = null!;

        public static implicit operator SetMaxHealthOfBloonBehaviorModel(Args args)
        {
            // The constructor takes bloon id, multiplier, then round. For example, bloonId "Red",
            // 2 and 10 are passed in exactly that order.
            var instance = new SetMaxHealthOfBloonBehaviorModel(args.name, args.bloonId, args.healthMultiplier, args.round);
            // The mutator sits outside the constructor, so it is assigned here only when not null.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
