/*
 * Builds a SetTriggerOnAirUnitFireModel from a name and a trigger state through an implicit
 * conversion from Args, which both Create overloads return. Nothing is optional. The model is
 * constructed, passed to OnCreate, then returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTriggerOnAirUnitFireModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetTriggerOnAirUnitFireModel"/> with default values.
    /// </summary>
    public static SetTriggerOnAirUnitFireModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetTriggerOnAirUnitFireModel"/> with the given arguments.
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
    public static SetTriggerOnAirUnitFireModel Create(Args args) => args;

    public class Args : ModelArgs<SetTriggerOnAirUnitFireModel>
    {
        /// <summary>
        /// Passed straight to the constructor, so Create() with no arguments gives trigger state 0.
        /// </summary>
        public int triggerState { get; set; } = 0;

        public static implicit operator SetTriggerOnAirUnitFireModel(Args args)
        {
            var instance = new SetTriggerOnAirUnitFireModel(args.name, args.triggerState);
            // The caller's setup step runs here, after construction and before the return.
            args.OnCreate(instance);
            return instance;
        }
    }
}
