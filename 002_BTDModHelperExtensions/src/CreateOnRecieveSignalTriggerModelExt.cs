/*
 * Builds an OnRecieveSignalTriggerModel in two stages. First, five values go to the constructor in
 * a fixed order. Then WaitDurationFramesTotal, ShouldScheduleReset and entityEventIndex are
 * written, each only when it differs from its default. OnCreate receives the model after both
 * stages, and both Create overloads go through the implicit conversion.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnRecieveSignalTriggerModel"/>
/// </summary>
public static class CreateOnRecieveSignalTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnRecieveSignalTriggerModel"/>
    /// </summary>
    public static OnRecieveSignalTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnRecieveSignalTriggerModel"/> using the provided args object
    /// </summary>
    public static OnRecieveSignalTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnRecieveSignalTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnRecieveSignalTriggerModel>
    {
        public string[] signalIds
        {
            get;
            set;
        }

        public bool requireAllSignals
        {
            get;
            set;
        }

        public int resetWaitAfterSeconds
        {
            get;
            set;
        }

        public bool allowDuplicateFrameTriggers
        {
            get;
            set;
        }

        /// <summary>
        /// Not passed to the constructor; it is applied afterwards only when nonzero, so for 0 the
        /// model keeps whatever the constructor set.
        /// </summary>
        public int WaitDurationFramesTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Also applied after construction, and only when true, so leaving it false never clears a
        /// value the constructor set to true.
        /// </summary>
        public bool ShouldScheduleReset
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnRecieveSignalTriggerModel(Args args)
        {
            // requireAllSignals and allowDuplicateFrameTriggers are both bools, so their positions
            // must match the constructor's order exactly.
            var model = new OnRecieveSignalTriggerModel(
                args.name,
                args.signalIds,
                args.requireAllSignals,
                args.resetWaitAfterSeconds,
                args.allowDuplicateFrameTriggers
            );
            if (args.WaitDurationFramesTotal != 0) model.WaitDurationFramesTotal = args.WaitDurationFramesTotal;
            if (args.ShouldScheduleReset) model.ShouldScheduleReset = args.ShouldScheduleReset;
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
