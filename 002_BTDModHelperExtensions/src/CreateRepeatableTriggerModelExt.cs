/*
 * Builds a RepeatableTriggerModel from name, repeatDelay and the RegenRemovableModel that triggers
 * it, then optionally sets repeatDelayFrames and saveId before OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRepeatableTriggerModelExt
{
    public static RepeatableTriggerModel Create() =>
        new Args();
    public static RepeatableTriggerModel Create(Args args) =>
        args;

    public class Args : ModelArgs<RepeatableTriggerModel>
    {
        public float repeatDelay { get; set; } = 0;
        public RegenRemovableModel triggeredBy { get; set; } = null;
        public int repeatDelayFrames { get; set; } = 0;
        public string saveId { get; set; } = "";

        public static implicit operator RepeatableTriggerModel(Args args)
        {
            var model = new RepeatableTriggerModel(
                args.name,
                args.repeatDelay,
                args.triggeredBy
            );
            // A frame count of 0 is skipped, so it cannot override whatever the constructor left.
            // saveId below, by contrast, is written whenever it is non-null, including the default
            // empty string.
            if (args.repeatDelayFrames != 0) model.repeatDelayFrames = args.repeatDelayFrames;
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
