/*
 * Builds an OnOpenSceneTriggerModel from name and sceneName via the implicit conversion from Args.
 * It then optionally applies entityEventIndex before the OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnOpenSceneTriggerModelExt
{
    public static OnOpenSceneTriggerModel Create() =>
        new Args();

    public static OnOpenSceneTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnOpenSceneTriggerModel>
    {
        public string sceneName { get; init; } = "";
        public int entityEventIndex { get; init; }

        public static implicit operator OnOpenSceneTriggerModel(Args args)
        {
            var model = new OnOpenSceneTriggerModel(args.name, args.sceneName);

            // Only non-zero indexes are written; with the default 0 the model keeps whatever its
            // constructor set.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
