/*
 * Turns an Args object into a SetAreaActiveActionModel through an implicit conversion that Create
 * relies on for its return value. The name, area name and active flag go to the constructor.
 * saveId is set afterwards when it is non-null. The caller's OnCreate step runs once all of these
 * fields are in place.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetAreaActiveActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetAreaActiveActionModel"/> with default values.
    /// </summary>
    public static SetAreaActiveActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetAreaActiveActionModel"/> with the given arguments.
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
    public static SetAreaActiveActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetAreaActiveActionModel>
    {
        public string areaName { get; set; } = "";
        /// <summary>
        /// Passed straight to the constructor, so Create() with no arguments yields an inactive
        /// area action.
        /// </summary>
        public bool isActive { get; set; } = false;
        public string saveId { get; set; } = "";

        public static implicit operator SetAreaActiveActionModel(Args args)
        {
            var instance = new SetAreaActiveActionModel(args.name, args.areaName, args.isActive);
            // saveId is not a constructor argument. Because it defaults to an empty string, this
            // check is skipped only when a caller sets it to null, which keeps the constructor's
            // value.
            if (args.saveId != null) instance.saveId = args.saveId;
            args.OnCreate(instance);
            return instance;
        }
    }
}
