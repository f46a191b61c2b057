/*
 * Builds an OnBossHealedTriggerModel whose constructor takes only the name. The implicit operator
 * sets towerIds and entityEventIndex afterwards, each only when it is set, and then passes the
 * model to OnCreate.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBossHealedTriggerModelExt
{
    public static OnBossHealedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBossHealedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBossHealedTriggerModel>
    {
        public static implicit operator OnBossHealedTriggerModel(Args args)
        {
            var model = new OnBossHealedTriggerModel(args.name);
            // Null means unset: towerIds is cast to Il2CppStringArray and assigned only when
            // present, so otherwise the constructor's value stays.
            if (args.towerIds != null) { model.towerIds = (Il2CppStringArray) args.towerIds; }
            // An index of 2 is copied; 0 is skipped.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public string[] towerIds { get; set; } = null;

        public int entityEventIndex { get; set; } = 0;
    }
}
