/*
 * Builds a TriggerGameModeBehaviorsModel from three flags: triggerInfinitHealthMode,
 * triggerInfinitRoundsMode and showCurrentRoundNum, all false by default. The flags go straight to
 * the constructor in that order. Name is applied afterwards only when it is non-null, then the
 * model is passed to OnCreate and returned.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerGameModeBehaviorsModelExt
{
    public static TriggerGameModeBehaviorsModel Create()
    {
        return new CreateTriggerGameModeBehaviorsModelExt.Args();
    }

    public static TriggerGameModeBehaviorsModel Create(CreateTriggerGameModeBehaviorsModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerGameModeBehaviorsModel>
    {
        public bool triggerInfinitHealthMode { get; set; } = false;

        public bool triggerInfinitRoundsMode { get; set; } = false;

        public bool showCurrentRoundNum { get; set; } = false;
        
        public static implicit operator TriggerGameModeBehaviorsModel(Args args)
        {
            var triggerGameModeBehaviors = new TriggerGameModeBehaviorsModel(args.triggerInfinitHealthMode,
                args.triggerInfinitRoundsMode, args.showCurrentRoundNum);

            if (args.name is not null)
            {
                triggerGameModeBehaviors.name = args.name;
            }
            
            args.OnCreate(triggerGameModeBehaviors);
            return triggerGameModeBehaviors;
        }
    }
}
