/*
 * Builds an OnBloonLeakedTriggerModel; unlike the damaged and popped triggers, it takes no range.
 * bloonIds is cast from string[] to Il2CppStringArray, and the five filter flags are passed
 * positionally. entityEventIndex is copied only when it is nonzero, and OnCreate then receives the
 * model. Calling Create() yields a trigger with null ids and all filters false.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonLeakedTriggerModelExt
{
    public static OnBloonLeakedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonLeakedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonLeakedTriggerModel>
    {
        public static implicit operator OnBloonLeakedTriggerModel(Args args)
        {
            var model = new OnBloonLeakedTriggerModel(args.name, (Il2CppStringArray) args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // Zero means unset: setting entityEventIndex to 3 gives the model 3, while leaving it
            // at 0 keeps the constructor's value.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public string[] bloonIds { get; set; } = null;

        public bool camoOnly { get; set; } = false;

        public bool regrowOnly { get; set; } = false;

        public bool fortifiedOnly { get; set; } = false;

        public bool moabOnly { get; set; } = false;

        public bool inverseChecks { get; set; } = false;

        public int entityEventIndex { get; set; } = 0;
    }
}
