/*
 * Builds a SetRegenRemovableActiveActionModel that pairs a RegenRemovableModel with an active
 * flag. saveId is assigned afterwards when it is non-null. Create returns Args, and the implicit
 * operator performs the build, ending with the caller's OnCreate step on the finished instance.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetRegenRemovableActiveActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetRegenRemovableActiveActionModel"/> with default values.
    /// </summary>
    public static SetRegenRemovableActiveActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetRegenRemovableActiveActionModel"/> with the given arguments.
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
    public static SetRegenRemovableActiveActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetRegenRemovableActiveActionModel>
    {
        /// <summary>
        /// Defaults to null, so Create() with no arguments hands the constructor a null
        /// regen-removable model unless one is set.
        /// </summary>
        public RegenRemovableModel regenRemovable { get; set; } = null!;
        public bool isActive { get; set; } = false;
        public string saveId { get; set; } = "";

        public static implicit operator SetRegenRemovableActiveActionModel(Args args)
        {
            var instance = new SetRegenRemovableActiveActionModel(args.name, args.regenRemovable, args.isActive);
            // saveId is not a constructor argument. With its empty-string default the check
            // passes, so it is skipped only when explicitly set to null.
            if (args.saveId != null) instance.saveId = args.saveId;
            args.OnCreate(instance);
            return instance;
        }
    }
}
