/*
 * Builds an OnPropAddedTriggerModel by passing the inherited name and propIds to its constructor,
 * then applying entityEventIndex when nonzero and finally calling OnCreate with the model.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnPropAddedTriggerModel"/>
/// </summary>
public static class CreateOnPropAddedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnPropAddedTriggerModel"/>
    /// </summary>
    public static OnPropAddedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnPropAddedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnPropAddedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnPropAddedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnPropAddedTriggerModel>
    {
        /// <summary>
        /// Has no default, so null is passed when a caller never sets it.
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

        public static implicit operator OnPropAddedTriggerModel(Args args)
        {
            var model = new OnPropAddedTriggerModel(args.name, args.propIds);
            // The index is written only for nonzero values; with 0 the constructor's value
            // remains, and OnCreate below sees whichever applies.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
