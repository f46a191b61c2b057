/*
 * Builds an OnLivesLostTriggerModel from an init-only argument object. The implicit conversion
 * does the work, so Create() and Create(args) both return a fresh model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnLivesLostTriggerModelExt
{
    public static OnLivesLostTriggerModel Create() =>
        new Args();

    public static OnLivesLostTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnLivesLostTriggerModel>
    {
        public int entityEventIndex { get; init; }

        public static implicit operator OnLivesLostTriggerModel(Args args)
        {
            var model = new OnLivesLostTriggerModel(args.name);

            // entityEventIndex is assigned only when non-zero, so 0 keeps the value the
            // constructor left.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            // The OnCreate hook runs last and receives the model with all fields set.
            args.OnCreate(model);
            return model;
        }
    }
}
