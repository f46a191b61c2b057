/*
 * Builds a TriggerDialogueOnRoundModel from dialogue data, a round number and a saveSeen flag. The
 * constructor takes round before saveSeen, which is the reverse of the property order. After
 * construction, name is set only if it is non-null, and the model goes to OnCreate before being
 * returned.
 */
using Il2CppAssets.Scripts.Data.Quests;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerDialogueOnRoundModelExt
{
    public static TriggerDialogueOnRoundModel Create()
    {
        return new CreateTriggerDialogueOnRoundModelExt.Args();
    }

    public static TriggerDialogueOnRoundModel Create(CreateTriggerDialogueOnRoundModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerDialogueOnRoundModel>
    {
        public DialogueData dialogueData { get; set; } = null;

        public bool saveSeen { get; set; } = false;

        public int round { get; set; } = 0;
        
        public static implicit operator TriggerDialogueOnRoundModel(Args args)
        {
            var triggerDialogueOnRound = new TriggerDialogueOnRoundModel(args.dialogueData, args.round, 
                args.saveSeen);

            if (args.name is not null)
            {
                triggerDialogueOnRound.name = args.name;
            }
            
            args.OnCreate(triggerDialogueOnRound);
            return triggerDialogueOnRound;
        }
    }
}
