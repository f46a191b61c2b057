/*
 * Builds a SetInvulnerableActionModel in the same way as its immune counterpart. Name, action id,
 * the set flag and a sound reference go to the constructor. An InvulnerableMutator is attached
 * afterwards if one is given. The implicit operator does the work when Create returns Args, and it
 * calls OnCreate as its final step.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetInvulnerableActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="SetInvulnerableActionModel"/> with default values.
    /// </summary>
    public static SetInvulnerableActionModel Create() => new Args();

    /// <summary>
    /// Create a new instance of <see cref="SetInvulnerableActionModel"/> with the given arguments.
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
    public static SetInvulnerableActionModel Create(Args args) => args;

    public class Args : ModelArgs<SetInvulnerableActionModel>
    {
        public bool @set { get; set; } = false;
        /// <summary>
        /// Each Args gets its own new AudioClipReference, so changing one caller's default sound
        /// does not affect another.
        /// </summary>
        public AudioClipReference sound { get; set; } = new() { guidRef = "" };
        /// <summary>
        /// Defaults to null, which the operator treats as "no mutator supplied".
        /// </summary>
        public SetInvulnerableActionModel.InvulnerableMutator mutator { get; set; } = null!;
        public string actionId { get; set; } = "";

        public static implicit operator SetInvulnerableActionModel(Args args)
        {
            var instance = new SetInvulnerableActionModel(args.name, args.actionId, args.set, args.sound);
            // Only a non-null mutator replaces the constructor's value. Leaving it null keeps that
            // value as is.
            if (args.mutator != null) instance.mutator = args.mutator;
            args.OnCreate(instance);
            return instance;
        }
    }
}
