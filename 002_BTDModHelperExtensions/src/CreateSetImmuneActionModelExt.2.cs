/*
 * Builds a SetImmuneActionModel from Args. Name, actionId, set and sound go to the constructor,
 * mutator is applied afterwards only when given, and OnCreate then sees the finished model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetImmuneActionModelExt
{
    public static SetImmuneActionModel Create()
    {
        return new Args();
    }

    public static SetImmuneActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetImmuneActionModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetImmuneActionModel>
    {
        public bool set { get; set; } = false;

        /// <summary>
        /// The default is a new AudioClipReference with an empty guidRef, created for each Args
        /// instance.
        /// </summary>
        public AudioClipReference sound { get; set; } = new() { guidRef = "" };

        public SetImmuneActionModel.ImmunityMutator mutator { get; set; } = null;

        public string actionId { get; set; } = "";

        public static implicit operator SetImmuneActionModel(Args args)
        {
            var model = new SetImmuneActionModel(args.name, args.actionId, args.set, args.sound);

            // The null check keeps the constructor's mutator when none was supplied.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);

            return model;
        }
    }
}
