/*
 * Builds an OnBloonDamagedTriggerModel from a range, a set of bloon ids and five boolean filters,
 * all given to the constructor. Before the call, bloonIds is cast from string[] to
 * Il2CppStringArray. entityEventIndex is applied afterwards and only when nonzero. OnCreate sees
 * the model last. Create() gives a model made from the defaults alone: range 0, null ids and every
 * filter false.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonDamagedTriggerModelExt
{
    public static OnBloonDamagedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonDamagedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonDamagedTriggerModel>
    {
        public static implicit operator OnBloonDamagedTriggerModel(Args args)
        {
            // The filters are positional bools, so swapping two of them here would still compile
            // but would set the wrong filter.
            var model = new OnBloonDamagedTriggerModel(args.name, args.range, (Il2CppStringArray) args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // Zero is treated as unset: an index of 4 is copied to the model, while 0 keeps the
            // constructor's value.
            if (args.entityEventIndex != 0) { model.entityEventIndex = args.entityEventIndex; }
            args.OnCreate(model);
            return model;
        }

        public float range { get; set; } = 0f;

        public string[] bloonIds { get; set; } = null;

        public bool camoOnly { get; set; } = false;

        public bool regrowOnly { get; set; } = false;

        public bool fortifiedOnly { get; set; } = false;

        public bool moabOnly { get; set; } = false;

        public bool inverseChecks { get; set; } = false;

        public int entityEventIndex { get; set; } = 0;
    }
}
