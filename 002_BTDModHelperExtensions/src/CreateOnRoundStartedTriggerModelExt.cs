/*
 * Turns an Args object into an OnRoundStartedTriggerModel. The conversion constructs it from the
 * inherited name and the two round values, writes the index if set, then calls OnCreate with it.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnRoundStartedTriggerModel"/>
/// </summary>
public static class CreateOnRoundStartedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnRoundStartedTriggerModel"/>
    /// </summary>
    public static OnRoundStartedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnRoundStartedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnRoundStartedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnRoundStartedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnRoundStartedTriggerModel>
    {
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

        public static implicit operator OnRoundStartedTriggerModel(Args args)
        {
            // onRound comes before everyXRounds; both are ints, so swapping them compiles but
            // builds a different trigger.
            var model = new OnRoundStartedTriggerModel(args.name, args.onRound, args.everyXRounds);
            // Only nonzero indexes are written, so entityEventIndex = 0 keeps the constructor's
            // value.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
