/*
 * Converts an Args object into an OnPropDestroyedTriggerModel. propIds and the inherited name go
 * through the constructor, the index is applied when nonzero, and the model is passed to OnCreate
 * before it is returned.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnPropDestroyedTriggerModel"/>
/// </summary>
public static class CreateOnPropDestroyedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnPropDestroyedTriggerModel"/>
    /// </summary>
    public static OnPropDestroyedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnPropDestroyedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnPropDestroyedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnPropDestroyedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnPropDestroyedTriggerModel>
    {
        /// <summary>
        /// Left null unless set, and passed on as is.
        /// </summary>
        public string[] propIds
        {
            get;
            set;
        }

        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnPropDestroyedTriggerModel(Args args)
        {
            var model = new OnPropDestroyedTriggerModel(args.name, args.propIds);
            // 0 is read as unset, so only a value like 4 replaces the index the constructor
            // assigned.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            // Runs after every field is applied.
            args.OnCreate(model);
            return model;
        }
    }
}
