/*
 * Builds a SetSpeedPercentActionModel from a name, action id, speed percent, revert flag, time and
 * distance. A SpeedPercentMutator is attached only when supplied. The implicit operator runs when
 * Create returns Args, and it calls OnCreate after every field is set.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetSpeedPercentActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetSpeedPercentActionModel"/> with default values.
    /// </summary>
    public static SetSpeedPercentActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetSpeedPercentActionModel"/> with the given arguments.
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
    public static SetSpeedPercentActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetSpeedPercentActionModel>
    {
        public float percent { get; set; } = 0;
        public bool revert { get; set; } = false;
        public float time { get; set; } = 0;
        public float distance { get; set; } = 0;
        /// <summary>
        /// Defaults to null, meaning no mutator. It is never passed to the constructor.
        /// </summary>
        public SetSpeedPercentActionModel.SpeedPercentMutator mutator { get; set; } = null!;
        /// <summary>
        /// Declared last but passed second to the constructor.
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator SetSpeedPercentActionModel(Args args)
        {
            // The constructor receives actionId, percent, revert, time, distance in that order.
            // Create() gives an empty id, 0, false, 0 and 0.
            var instance = new SetSpeedPercentActionModel(args.name, args.actionId, args.percent, args.revert, args.time, args.distance);
            // A null mutator leaves the constructor's value; any other value replaces it.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
