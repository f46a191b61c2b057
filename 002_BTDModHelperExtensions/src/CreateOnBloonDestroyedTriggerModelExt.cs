/*
 * Builds an OnBloonDestroyedTriggerModel from range, bloonIds and the five boolean filters, passed
 * to the constructor in that order after bloonIds is cast to Il2CppStringArray. The implicit
 * operator then copies entityEventIndex only when it is nonzero and passes the model to OnCreate.
 * Both Create overloads return through that operator, so each call constructs a new model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events;
namespace BTD_Mod_Helper.Extensions;
public static class CreateOnBloonDestroyedTriggerModelExt
{
    public static OnBloonDestroyedTriggerModel Create()
    {
        return new Args();
    }

    public static OnBloonDestroyedTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<OnBloonDestroyedTriggerModel>
    {
        public static implicit operator OnBloonDestroyedTriggerModel(Args args)
        {
            // All five filters are plain bools passed by position; their order here has to match
            // the constructor's parameters.
            var model = new OnBloonDestroyedTriggerModel(args.name, args.range, (Il2CppStringArray) args.bloonIds, args.camoOnly, args.regrowOnly, args.fortifiedOnly, args.moabOnly, args.inverseChecks);
            // A nonzero index such as 1 overwrites the model's value, but 0 cannot be set
            // explicitly this way because it is skipped.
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
