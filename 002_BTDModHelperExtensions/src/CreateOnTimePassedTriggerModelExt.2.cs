/*
 * Builds an OnTimePassedTriggerModel: the name, time and the three flags go to the constructor.
 * timeFrames and entityEventIndex are written afterwards only when non-zero, and the OnCreate hook
 * sees the result.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnTimePassedTriggerModelExt
{
    public static OnTimePassedTriggerModel Create() =>
        new Args();

    public static OnTimePassedTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnTimePassedTriggerModel>
    {
        public float time { get; init; } = 0f;
        /// <summary>
        /// Not a constructor argument; it is applied after construction and only when non-zero.
        /// </summary>
        public int timeFrames { get; init; } = 0;
        public bool roundTimeOnly { get; init; } = false;
        public bool resetOnTrigger { get; init; } = false;
        public bool resetOnRoundStart { get; init; } = false;
        public int entityEventIndex { get; init; }

        public static implicit operator OnTimePassedTriggerModel(Args args)
        {
            var model = new OnTimePassedTriggerModel(args.name, args.time, args.roundTimeOnly, args.resetOnTrigger, args.resetOnRoundStart);

            // Because this runs after the constructor, a non-zero timeFrames replaces what the
            // constructor stored. For example, time 2f with timeFrames 120 ends with 120, while
            // timeFrames 0 keeps the constructor's value.
            if (args.timeFrames != 0) model.timeFrames = args.timeFrames;
            // An index of 0 is not written.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
