/*
 * Builds an OnCloseSceneTriggerModel by passing name and sceneName to the constructor; sceneName
 * defaults to the empty string and is always passed. The implicit operator sets entityEventIndex
 * afterwards only when it is nonzero, then hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnCloseSceneTriggerModelExt
{
    public static OnCloseSceneTriggerModel Create()
    {
        return new Args();
    }

    public static OnCloseSceneTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnCloseSceneTriggerModel>
    {
        public static implicit operator OnCloseSceneTriggerModel(Args args)
        {
            var model = new OnCloseSceneTriggerModel(args.name, args.sceneName);
            // With entityEventIndex = 1 the model gets 1; with the default 0 the assignment is
            // skipped.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public string sceneName { get; set; } = "";

        public int entityEventIndex { get; set; } = 0;
    }
}
