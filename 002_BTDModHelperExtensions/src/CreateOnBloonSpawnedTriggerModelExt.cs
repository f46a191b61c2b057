/*
 * Builds an OnBloonSpawnedTriggerModel from bloonIds, cast to Il2CppStringArray, and five boolean
 * filters; there is no range argument. The implicit operator sets entityEventIndex after
 * construction only when it is nonzero, then passes the model to OnCreate. Both Create overloads
 * return through that operator, so Create() produces a trigger built from the default values.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonSpawnedTriggerModelExt
{
    public static OnBloonSpawnedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonSpawnedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonSpawnedTriggerModel>
    {
        public static implicit operator OnBloonSpawnedTriggerModel(Args args)
        {
            var model = new OnBloonSpawnedTriggerModel(args.name, (Il2CppStringArray) args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // An explicit 0 behaves the same as leaving the index unset, because only nonzero
            // values are copied.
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
