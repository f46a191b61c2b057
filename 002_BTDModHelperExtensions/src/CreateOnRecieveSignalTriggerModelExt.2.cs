/*
 * Builds an OnRecieveSignalTriggerModel by passing a name, signal ids, requireAllSignals,
 * resetWaitAfterSeconds and allowDuplicateFrameTriggers to the constructor. It then overrides
 * three properties only when they hold non-default values, before calling the OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Entities.Events;
using Il2CppAssets.Scripts.Models;
namespace BTD_Mod_Helper.Extensions;

public static class CreateOnRecieveSignalTriggerModelExt
{
    public static OnRecieveSignalTriggerModel Create() =>
        new Args();

    public static OnRecieveSignalTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnRecieveSignalTriggerModel>
    {
        public string[] signalIds { get; init; } = null;
        public bool requireAllSignals { get; init; } = false;
        /// <summary>
        /// Passed to the constructor as whole seconds; WaitDurationFramesTotal below is set
        /// separately.
        /// </summary>
        public int resetWaitAfterSeconds { get; init; } = 0;
        public bool allowDuplicateFrameTriggers { get; init; } = false;
        public int WaitDurationFramesTotal { get; init; } = 0;
        public bool ShouldScheduleReset { get; init; } = false;
        public int entityEventIndex { get; init; }

        public static implicit operator OnRecieveSignalTriggerModel(Args args)
        {
            var model = new OnRecieveSignalTriggerModel(args.name, args.signalIds, args.requireAllSignals, args.resetWaitAfterSeconds, args.allowDuplicateFrameTriggers);

            // Only non-zero values are written, so 0 keeps whatever the constructor stored; for
            // example 90 replaces it, 0 does not.
            if (args.WaitDurationFramesTotal != 0) model.WaitDurationFramesTotal = args.WaitDurationFramesTotal;
            // Written only when true, so false cannot switch off a value the constructor set to
            // true.
            if (args.ShouldScheduleReset) model.ShouldScheduleReset = args.ShouldScheduleReset;
            // An index of 0 counts as unset.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);
            return model;
        }
    }
}
