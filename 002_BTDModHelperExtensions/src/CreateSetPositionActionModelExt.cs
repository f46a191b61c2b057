/*
 * Builds a SetPositionActionModel entirely through its constructor from a name, an action id, a
 * distance and a speed. Create returns Args, and the implicit operator converts it. There are no
 * optional fields, so the only step after construction is the caller's OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetPositionActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetPositionActionModel"/> with default values.
    /// </summary>
    public static SetPositionActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetPositionActionModel"/> with the given arguments.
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
    public static SetPositionActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetPositionActionModel>
    {
        public float distance { get; set; } = 0;
        public float speed { get; set; } = 0;
        /// <summary>
        /// Declared last but passed second to the constructor, right after the name.
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator SetPositionActionModel(Args args)
        {
            // With Create() every numeric argument is 0 and actionId is empty.
            var instance = new SetPositionActionModel(args.name, args.actionId, args.distance, args.speed);
            args.OnCreate(instance);
            return instance;
        }
    }
}
