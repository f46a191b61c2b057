/*
 * Builds an OnTimePassedTriggerModel. The inherited name, time and three bool flags go to the
 * constructor, timeFrames and entityEventIndex are written afterwards only when nonzero, and
 * OnCreate then receives the model.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnTimePassedTriggerModel"/>
/// </summary>
public static class CreateOnTimePassedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnTimePassedTriggerModel"/>
    /// </summary>
    public static OnTimePassedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnTimePassedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnTimePassedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnTimePassedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnTimePassedTriggerModel>
    {
        public float time
        {
            get;
            set;
        }

        /// <summary>
        /// Not a constructor argument: time is passed in and timeFrames is applied separately, so
        /// setting only time leaves timeFrames as the constructor made it.
        /// </summary>
        public int timeFrames
        {
            get;
            set;
        }

        public bool roundTimeOnly
        {
            get;
            set;
        }

        public bool resetOnTrigger
        {
            get;
            set;
        }

        public bool resetOnRoundStart
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnTimePassedTriggerModel(Args args)
        {
            // The three flags are all bools passed by position, so roundTimeOnly, resetOnTrigger
            // and resetOnRoundStart must stay in this order.
            var model = new OnTimePassedTriggerModel(args.name, args.time, args.roundTimeOnly, args.resetOnTrigger, args.resetOnRoundStart);
            // With timeFrames = 0 the write is skipped, while a value such as 60 overwrites the
            // constructor's result.
            if (args.timeFrames != 0) model.timeFrames = args.timeFrames;
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
