/*
 * Builds a TriggerDialogueOnRoundModel from a DialogueData, a round number and a saveSeen flag.
 * Create hands over an Args, and the implicit operator does the construction.
 */
using Il2CppAssets.Scripts.Data.Quests;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

// ReSharper disable InconsistentNaming

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerDialogueOnRoundModels.
/// Args class is CreateTriggerDialogueOnRoundModelExt.Args.
/// </summary>
public static class CreateTriggerDialogueOnRoundModelExt
{
    public static TriggerDialogueOnRoundModel Create() => new Args();

    public static TriggerDialogueOnRoundModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerDialogueOnRoundModel>
    {
        public DialogueData dialogueData { get; set; } = null!;
        public bool saveSeen { get; set; } = false;
        public int round { get; set; } = 0;

        public static implicit operator TriggerDialogueOnRoundModel(Args args)
        {
            // The constructor takes dialogueData, then round, then saveSeen, which is not the
            // property order. name is assigned afterwards only when non-null, and OnCreate runs
            // last so it sees the finished model.
            var model = new TriggerDialogueOnRoundModel(
                args.dialogueData, args.round, args.saveSeen);
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
