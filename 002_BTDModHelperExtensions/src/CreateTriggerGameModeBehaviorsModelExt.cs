/*
 * Builds a TriggerGameModeBehaviorsModel from the flags triggerInfinitHealthMode,
 * triggerInfinitRoundsMode and showCurrentRoundNum. All three default to false.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerGameModeBehaviorsModels.
/// Args class is CreateTriggerGameModeBehaviorsModelExt.Args.
/// </summary>
public static class CreateTriggerGameModeBehaviorsModelExt
{
    public static TriggerGameModeBehaviorsModel Create() => new Args();

    public static TriggerGameModeBehaviorsModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerGameModeBehaviorsModel>
    {
        public bool triggerInfinitHealthMode { get; set; } = false;
        public bool triggerInfinitRoundsMode { get; set; } = false;
        public bool showCurrentRoundNum { get; set; } = false;

        public static implicit operator TriggerGameModeBehaviorsModel(Args args)
        {
            // The flags go straight to the constructor in declaration order, so Create() with no
            // arguments builds a model with all three false. name is set afterwards only when
            // non-null.
            var model = new TriggerGameModeBehaviorsModel(
                args.triggerInfinitHealthMode, args.triggerInfinitRoundsMode,
                args.showCurrentRoundNum);
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
