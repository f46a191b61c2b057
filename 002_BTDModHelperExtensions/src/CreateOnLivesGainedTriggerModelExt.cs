/*
 * Builds an OnLivesGainedTriggerModel from an Args object. The model is constructed from the
 * inherited name alone, entityEventIndex is copied over if set, and the finished model is passed
 * to OnCreate before being returned.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnLivesGainedTriggerModel"/>
/// </summary>
public static class CreateOnLivesGainedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnLivesGainedTriggerModel"/>
    /// </summary>
    public static OnLivesGainedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnLivesGainedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnLivesGainedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnLivesGainedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnLivesGainedTriggerModel>
    {
        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnLivesGainedTriggerModel(Args args)
        {
            var model = new OnLivesGainedTriggerModel(args.name);
            // An index of 0 is treated as not set and leaves the constructor's value, while any
            // other value, including a negative one, is written.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
