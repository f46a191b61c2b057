/*
 * Builds an OnBloonPoppedTriggerModel from range, bloonIds and five boolean filters. bloonIds is
 * cast to Il2CppStringArray before the constructor call. Afterwards the implicit operator copies
 * entityEventIndex only when it is nonzero and passes the finished model to OnCreate. Create()
 * uses only defaults, and Create(args) converts the supplied Args, so both produce a new model
 * each time.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonPoppedTriggerModelExt
{
    public static OnBloonPoppedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonPoppedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonPoppedTriggerModel>
    {
        public static implicit operator OnBloonPoppedTriggerModel(Args args)
        {
            // The arguments are positional, so the five bools must stay in the constructor's
            // order; a swap would compile but change which filter is set.
            var model = new OnBloonPoppedTriggerModel(args.name, args.range, (Il2CppStringArray) args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // With entityEventIndex = 5 the model gets 5; with 0 the assignment is skipped.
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
