/*
 * Builds a TriggerVictoryOnBossDefeatModel, which has no settings besides name. The constructor
 * takes no arguments, so name is assigned after construction only when it is non-null; otherwise
 * the model keeps the name its constructor gave it. The model is then passed to OnCreate and
 * returned.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors.QuestBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerVictoryOnBossDefeatModelExt
{
    public static TriggerVictoryOnBossDefeatModel Create()
    {
        return new CreateTriggerVictoryOnBossDefeatModelExt.Args();
    }

    public static TriggerVictoryOnBossDefeatModel Create(CreateTriggerVictoryOnBossDefeatModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerVictoryOnBossDefeatModel>
    {
        public static implicit operator TriggerVictoryOnBossDefeatModel(Args args)
        {
            var triggerVictoryOnBossDefeat = new TriggerVictoryOnBossDefeatModel();

            if (args.name is not null)
            {
                triggerVictoryOnBossDefeat.name = args.name;
            }
            
            args.OnCreate(triggerVictoryOnBossDefeat);
            return triggerVictoryOnBossDefeat;
        }
    }
}
