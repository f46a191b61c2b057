/*
 * Builds an OnMatchReadyTriggerModel whose constructor takes only triggerOnLoadedSave. The index
 * and the inherited name are applied afterwards, each only when set, and OnCreate runs on the
 * result.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnMatchReadyTriggerModel"/>
/// </summary>
public static class CreateOnMatchReadyTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnMatchReadyTriggerModel"/>
    /// </summary>
    public static OnMatchReadyTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnMatchReadyTriggerModel"/> using the provided args object
    /// </summary>
    public static OnMatchReadyTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnMatchReadyTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnMatchReadyTriggerModel>
    {
        public bool triggerOnLoadedSave
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnMatchReadyTriggerModel(Args args)
        {
            // Unlike the other trigger builders here, the name is not a constructor argument, so
            // it is assigned below instead.
            var model = new OnMatchReadyTriggerModel(args.triggerOnLoadedSave);
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            // A null name leaves the model's name as the constructor set it; an empty string is
            // not null and is written.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
