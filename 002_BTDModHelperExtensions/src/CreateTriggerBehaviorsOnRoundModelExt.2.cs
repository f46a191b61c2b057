/*
 * Builds a TriggerBehaviorsOnRoundModel from two arrays held on Args: round numbers and trigger
 * ids. The constructor takes no name, so the conversion assigns name afterwards only when it is
 * non-null. The model is then passed to OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerBehaviorsOnRoundModelExt
{
    public static TriggerBehaviorsOnRoundModel Create()
    {
        return new CreateTriggerBehaviorsOnRoundModelExt.Args();
    }

    public static TriggerBehaviorsOnRoundModel Create(CreateTriggerBehaviorsOnRoundModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerBehaviorsOnRoundModel>
    {
        /// <summary>
        /// Both arrays default to null and go to the constructor as they are.
        /// </summary>
        public int[] roundArr { get; set; } = null;

        public string[] triggerIdArr { get; set; } = null;
        
        public static implicit operator TriggerBehaviorsOnRoundModel(Args args)
        {
            var triggerBehaviorsOnRound = new TriggerBehaviorsOnRoundModel(args.roundArr, args.triggerIdArr);

            if (args.name is not null)
            {
                triggerBehaviorsOnRound.name = args.name;
            }
            
            args.OnCreate(triggerBehaviorsOnRound);
            return triggerBehaviorsOnRound;
        }
    }
}
