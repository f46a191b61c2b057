/*
 * Builds an OnAbilityUsedTriggerModel. The implicit operator casts the managed towerIds and
 * abilityIds arrays to Il2CppStringArray for the constructor. It sets entityEventIndex afterwards
 * and only when nonzero, then calls OnCreate with the model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnAbilityUsedTriggerModelExt
{
    public static OnAbilityUsedTriggerModel Create()
    {
        return new Args();
    }

    public static OnAbilityUsedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnAbilityUsedTriggerModel>
    {
        public static implicit operator OnAbilityUsedTriggerModel(Args args)
        {
            var model = new OnAbilityUsedTriggerModel(args.name, (Il2CppStringArray) args.towerIds, (Il2CppStringArray) args.abilityIds);
            // Zero counts as unset: with entityEventIndex = 2 the model gets 2, while 0 leaves the
            // constructor's value in place.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public string[] towerIds { get; set; } = null;

        public string[] abilityIds { get; set; } = null;

        public int entityEventIndex { get; set; } = 0;
    }
}
