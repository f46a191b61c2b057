/*
 * Builds a ShowPopupHintActionModel entity event action from a ToggleModdifier and a hint index,
 * through an implicit conversion that both Create overloads use. The event index is applied
 * afterwards only when nonzero, and OnCreate is called last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowPopupHintActionModel"/>
/// </summary>
public static class CreateShowPopupHintActionModelExt
{
    /// <inheritdoc cref="CreateShowPopupHintActionModelExt.Args"/>
    public static ShowPopupHintActionModel Create() => new Args();

    /// <inheritdoc cref="CreateShowPopupHintActionModelExt.Args"/>
    public static ShowPopupHintActionModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowPopupHintActionModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowPopupHintActionModel>
    {
        /// <summary>
        /// showOrDismissHint
        /// </summary>
        public ToggleModdifier showOrDismissHint { get; set; } = default;

        /// <summary>
        /// hintIndex
        /// </summary>
        public int hintIndex { get; set; } = 0;

        /// <summary>
        /// entityEventIndex
        /// </summary>
        public int entityEventIndex { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator ShowPopupHintActionModel(Args args)
        {
            // hintIndex is a constructor argument and is always passed, so a 0 here reaches the
            // model, unlike entityEventIndex.
            var model = new ShowPopupHintActionModel(args.name, args.showOrDismissHint, args.hintIndex);
            // An entityEventIndex of 0 means unset: a value of 4 is assigned, while 0 is skipped.
            if (args.entityEventIndex != default)
                model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
