/*
 * Builds an OnRoundEndedTriggerModel from the inherited name, onRound and everyXRounds, applies
 * entityEventIndex afterwards when nonzero, and passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnRoundEndedTriggerModel"/>
/// </summary>
public static class CreateOnRoundEndedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnRoundEndedTriggerModel"/>
    /// </summary>
    public static OnRoundEndedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnRoundEndedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnRoundEndedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnRoundEndedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnRoundEndedTriggerModel>
    {
        /// <summary>
        /// onRound and everyXRounds both default to 0 and are handed to the constructor unchanged;
        /// since both are ints, their order in the call below must match.
        /// </summary>
        public int onRound
        {
            get;
            set;
        }

        public int everyXRounds
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnRoundEndedTriggerModel(Args args)
        {
            var model = new OnRoundEndedTriggerModel(args.name, args.onRound, args.everyXRounds);
            // Zero leaves the constructor's index, while a value such as 5 replaces it before the
            // hook runs.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
