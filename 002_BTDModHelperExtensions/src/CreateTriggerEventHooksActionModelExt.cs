/*
 * Builds a TriggerEventHooksActionModel from event hook ids and a ToggleModdifier value. Each
 * conversion of an Args yields a new model, and OnCreate runs on each one.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

// ReSharper disable InconsistentNaming

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TriggerEventHooksActionModels.
/// Args class is CreateTriggerEventHooksActionModelExt.Args.
/// </summary>
public static class CreateTriggerEventHooksActionModelExt
{
    public static TriggerEventHooksActionModel Create() => new Args();

    public static TriggerEventHooksActionModel Create(Args args) => args;

    public class Args : ModelArgs<TriggerEventHooksActionModel>
    {
        public string[] eventHookIds { get; set; } = null!;
        public ToggleModdifier toggleEventHooks { get; set; } = default;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator TriggerEventHooksActionModel(Args args)
        {
            // name goes into the constructor here, so a null name is passed as given. The id array
            // is cast to Il2CppStringArray.
            var model = new TriggerEventHooksActionModel(
                args.name, (Il2CppStringArray)args.eventHookIds, args.toggleEventHooks);
            // Zero counts as unset, so an index of 0 keeps the constructor's value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
