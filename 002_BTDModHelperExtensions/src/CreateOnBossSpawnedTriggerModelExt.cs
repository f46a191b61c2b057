/*
 * Builds an OnBossSpawnedTriggerModel from the name alone. The implicit operator copies
 * entityEventIndex only when it is nonzero and then passes the model to OnCreate. Create() and
 * Create(args) both return through that operator, so each call constructs a new model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBossSpawnedTriggerModelExt
{
    public static OnBossSpawnedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBossSpawnedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBossSpawnedTriggerModel>
    {
        public static implicit operator OnBossSpawnedTriggerModel(Args args)
        {
            var model = new OnBossSpawnedTriggerModel(args.name);
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public int entityEventIndex { get; set; } = 0;
    }
}
