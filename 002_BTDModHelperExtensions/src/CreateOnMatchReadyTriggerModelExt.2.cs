/*
 * Builds an OnMatchReadyTriggerModel whose constructor takes only triggerOnLoadedSave. The name
 * and entityEventIndex are applied afterwards as property writes, before the OnCreate hook runs.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnMatchReadyTriggerModelExt
{
    public static OnMatchReadyTriggerModel Create() =>
        new Args();

    public static OnMatchReadyTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnMatchReadyTriggerModel>
    {
        public bool triggerOnLoadedSave { get; init; } = false;
        public int entityEventIndex { get; init; }

        public static implicit operator OnMatchReadyTriggerModel(Args args)
        {
            // Unlike the other trigger builders, the name is not passed here; it is set below only
            // when non-null.
            var model = new OnMatchReadyTriggerModel(args.triggerOnLoadedSave);

            // Zero means unset: an index of 0 leaves the constructor's value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            if (args.name != null) model.name = args.name;

            args.OnCreate(model);
            return model;
        }
    }
}
