/*
 * Builds a SetInvulnerableActionModel from Args. The implicit conversion passes name, actionId,
 * set and sound to the constructor in that order, then sets mutator if one was provided, and calls
 * OnCreate last.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetInvulnerableActionModelExt
{
    public static SetInvulnerableActionModel Create()
    {
        return new Args();
    }

    public static SetInvulnerableActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetInvulnerableActionModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetInvulnerableActionModel>
    {
        public bool set { get; set; } = false;

        /// <summary>
        /// Each Args gets its own AudioClipReference with an empty guidRef, so editing one
        /// builder's sound does not touch another's.
        /// </summary>
        public AudioClipReference sound { get; set; } = new() { guidRef = "" };

        public SetInvulnerableActionModel.InvulnerableMutator mutator { get; set; } = null;

        public string actionId { get; set; } = "";

        public static implicit operator SetInvulnerableActionModel(Args args)
        {
            var model = new SetInvulnerableActionModel(args.name, args.actionId, args.set, args.sound);

            // A null mutator leaves the model's own value untouched.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);

            return model;
        }
    }
}
