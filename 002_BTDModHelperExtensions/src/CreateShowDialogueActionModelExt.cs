/*
 * Builds a ShowDialogueActionModel entity event action from a name and a DialogueData, through an
 * implicit conversion that both Create overloads use. The event index is not a constructor
 * argument, so it is set afterwards, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Data.Quests;
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowDialogueActionModel"/>
/// </summary>
public static class CreateShowDialogueActionModelExt
{
    /// <inheritdoc cref="CreateShowDialogueActionModelExt.Args"/>
    public static ShowDialogueActionModel Create() => new Args();

    /// <inheritdoc cref="CreateShowDialogueActionModelExt.Args"/>
    public static ShowDialogueActionModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowDialogueActionModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowDialogueActionModel>
    {
        /// <summary>
        /// dialogue
        /// </summary>
        public DialogueData? dialogue { get; set; }

        /// <summary>
        /// entityEventIndex
        /// </summary>
        public int entityEventIndex { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator ShowDialogueActionModel(Args args)
        {
            // dialogue has no default and is passed as null when unset.
            var model = new ShowDialogueActionModel(args.name, args.dialogue);
            // An index of 0 counts as unset. Setting it to 3 assigns 3, while setting it to 0
            // skips the assignment and leaves the model's existing value.
            if (args.entityEventIndex != default)
                model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
