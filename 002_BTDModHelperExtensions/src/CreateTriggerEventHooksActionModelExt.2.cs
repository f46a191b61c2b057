/*
 * Builds a TriggerEventHooksActionModel from event hook ids and a toggle modifier held on Args.
 * The constructor takes name, ids and toggle. entityEventIndex is written afterwards only when
 * nonzero, so the default 0 leaves the constructor's value, and the model is then passed to
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTriggerEventHooksActionModelExt
{
    public static TriggerEventHooksActionModel Create()
    {
        return new CreateTriggerEventHooksActionModelExt.Args();
    }

    public static TriggerEventHooksActionModel Create(CreateTriggerEventHooksActionModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TriggerEventHooksActionModel>
    {
        public string[] eventHookIds { get; set; } = null;

        /// <summary>
        /// default gives the zero value of ToggleModdifier when the caller sets nothing.
        /// </summary>
        public ToggleModdifier toggleEventHooks { get; set; } = default;

        public int entityEventIndex { get; set; } = 0;
        
        public static implicit operator TriggerEventHooksActionModel(Args args)
        {
            var triggerEventHooksAction = new TriggerEventHooksActionModel(args.name, args.eventHookIds, 
                args.toggleEventHooks);

            if (args.entityEventIndex != 0)
            {
                triggerEventHooksAction.entityEventIndex = args.entityEventIndex;
            }
            
            args.OnCreate(triggerEventHooksAction);
            return triggerEventHooksAction;
        }
    }
}
