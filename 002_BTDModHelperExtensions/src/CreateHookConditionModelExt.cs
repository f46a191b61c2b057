/*
 * Builds a HookConditionModel from Args. Every setting, including the trigger and action arrays,
 * the event index, requiresAllTriggers and maxActivationLimit, goes to the constructor in
 * declaration order, so nothing is filtered on its default. OnCreate then runs on the result.
 */
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHookConditionModelExt
{
    public static HookConditionModel Create()
    {
        return new Args();
    }
        
    public static HookConditionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HookConditionModel>
    {
            
        public EntityTriggerModel[] eventTriggers { get; set; } = null;
            
        public EntityActionModel[] eventActions { get; set; } = null;
            
        /// <summary>
        /// This is passed through unchanged; 0 is the default and is not a value this code checks
        /// for.
        /// </summary>
        public int entityEventIndex { get; set; } = 0;
            
        public bool requiresAllTriggers { get; set; } = false;
            
        public int maxActivationLimit { get; set; } = 0;
            
        public static implicit operator HookConditionModel(Args args)
        {
            var model = new HookConditionModel(
                args.name,
                args.eventTriggers
            ,
                args.eventActions
            ,
                args.entityEventIndex,
                args.requiresAllTriggers,
                args.maxActivationLimit
            );
            args.OnCreate(model);
            return model;
        }
    }
}
