/*
 * Builds an OnCashChangedTriggerModel whose constructor needs only the name. entityEventIndex is
 * applied afterwards and only when nonzero, so 0 leaves the constructor's value. OnCreate sees the
 * model last, just before it is returned.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnCashChangedTriggerModelExt
{
    public static OnCashChangedTriggerModel Create()
    {
        return new Args();
    }

    public static OnCashChangedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnCashChangedTriggerModel>
    {
        public static implicit operator OnCashChangedTriggerModel(Args args)
        {
            var model = new OnCashChangedTriggerModel(args.name);
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public int entityEventIndex { get; set; } = 0;
    }
}
