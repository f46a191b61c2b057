/*
 * Builds a SetTargetPriorityOnUpgradeModel from a name, three path values and a target type id,
 * all passed to the constructor. Create returns Args, and the implicit operator builds the model,
 * then runs the caller's OnCreate step on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTargetPriorityOnUpgradeModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetTargetPriorityOnUpgradeModel"/> with default values.
    /// </summary>
    public static SetTargetPriorityOnUpgradeModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetTargetPriorityOnUpgradeModel"/> with the given arguments.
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
    public static SetTargetPriorityOnUpgradeModel Create(Args args) => args;

    public class Args : ModelArgs<SetTargetPriorityOnUpgradeModel>
    {
        /// <summary>
        /// The three path ints are passed to the constructor in declaration order: first, second,
        /// third.
        /// </summary>
        public int firstPath { get; set; } = 0;
        public int secondPath { get; set; } = 0;
        public int thirdPath { get; set; } = 0;
        /// <summary>
        /// Defaults to an empty string and goes to the constructor as the last argument.
        /// </summary>
        public string targetTypeId { get; set; } = "";

        public static implicit operator SetTargetPriorityOnUpgradeModel(Args args)
        {
            var instance = new SetTargetPriorityOnUpgradeModel(args.name, args.firstPath, args.secondPath, args.thirdPath, args.targetTypeId);
            // Called only after every constructor value is set, so it sees the final path numbers
            // and target type.
            args.OnCreate(instance);
            return instance;
        }
    }
}
