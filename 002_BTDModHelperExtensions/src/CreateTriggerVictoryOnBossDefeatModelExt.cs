/*
 * Builds a TriggerVictoryOnBossDefeatModel, whose constructor takes no arguments. The only inputs
 * are name and OnCreate, both from the base args.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors.QuestBehaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerVictoryOnBossDefeatModels.
/// Args class is CreateTriggerVictoryOnBossDefeatModelExt.Args.
/// </summary>
public static class CreateTriggerVictoryOnBossDefeatModelExt
{
    public static TriggerVictoryOnBossDefeatModel Create() => new Args();

    public static TriggerVictoryOnBossDefeatModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerVictoryOnBossDefeatModel>
    {
        public static implicit operator TriggerVictoryOnBossDefeatModel(Args args)
        {
            var model = new TriggerVictoryOnBossDefeatModel();
            // A null name keeps whatever name the parameterless constructor gave the model.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
