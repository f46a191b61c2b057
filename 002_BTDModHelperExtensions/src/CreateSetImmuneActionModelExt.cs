/*
 * Builds a SetImmuneActionModel from a name, an action id, the set flag and a sound reference. A
 * mutator is attached only when one is supplied. Create returns Args, and the implicit operator
 * performs the build, finishing with the caller's OnCreate step.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetImmuneActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetImmuneActionModel"/> with default values.
    /// </summary>
    public static SetImmuneActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetImmuneActionModel"/> with the given arguments.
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
    public static SetImmuneActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetImmuneActionModel>
    {
        /// <summary>
        /// The @ prefix marks set as a plain identifier, and the operator reads it as args.set.
        /// </summary>
        public bool @set { get; set; } = false;
        /// <summary>
        /// The initializer makes a fresh reference object for each Args, so the default sound is
        /// never shared between instances.
        /// </summary>
        public AudioClipReference sound { get; set; } = new() { guidRef = "" };
        public SetImmuneActionModel.ImmunityMutator mutator { get; set; } = null!;
        public string actionId { get; set; } = "";

        public static implicit operator SetImmuneActionModel(Args args)
        {
            var instance = new SetImmuneActionModel(args.name, args.actionId, args.set, args.sound);
            // mutator is not a constructor argument. A null here means none was given, and the
            // constructor's value stays.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
