/*
 * Builds an OnBossDefeatedTriggerModel by passing name and tier to the constructor; tier defaults
 * to 0 and is always passed. The implicit operator sets entityEventIndex afterwards only when it
 * is nonzero, then hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBossDefeatedTriggerModelExt
{
    public static OnBossDefeatedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBossDefeatedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBossDefeatedTriggerModel>
    {
        public static implicit operator OnBossDefeatedTriggerModel(Args args)
        {
            var model = new OnBossDefeatedTriggerModel(args.name, args.tier);
            // Unlike tier, a zero entityEventIndex is never written, so the constructor's value
            // stays in that case.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public int tier { get; set; } = 0;

        public int entityEventIndex { get; set; } = 0;
    }
}
