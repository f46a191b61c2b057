/*
 * Builds an OnRoundStartedTriggerModel the same way as the round-ended builder. The name, onRound
 * and everyXRounds go to the constructor, entityEventIndex is written afterwards only when
 * non-zero, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnRoundStartedTriggerModelExt
{
    public static OnRoundStartedTriggerModel Create() =>
        new Args();

    public static OnRoundStartedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnRoundStartedTriggerModel>
    {
        /// <summary>
        /// No validation happens here; negative or zero round values reach the constructor
        /// unchanged.
        /// </summary>
        public int onRound { get; init; } = 0;
        public int everyXRounds { get; init; } = 0;
        public int entityEventIndex { get; init; }

        public static implicit operator OnRoundStartedTriggerModel(Args args)
        {
            var model = new OnRoundStartedTriggerModel(args.name, args.onRound, args.everyXRounds);

            // Skipped for 0, keeping the constructor's index.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
