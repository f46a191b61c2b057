/*
 * Converts an Args object into an OnLivesLostTriggerModel. Both Create overloads end in the
 * implicit conversion, which constructs the model from the inherited name and then applies the
 * optional index.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Entities.Events.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnLivesLostTriggerModel"/>
/// </summary>
public static class CreateOnLivesLostTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnLivesLostTriggerModel"/>
    /// </summary>
    public static OnLivesLostTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnLivesLostTriggerModel"/> using the provided args object
    /// </summary>
    public static OnLivesLostTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnLivesLostTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnLivesLostTriggerModel>
    {
        public int entityEventIndex
        {
            get;
            set;
        }

        public static implicit operator OnLivesLostTriggerModel(Args args)
        {
            var model = new OnLivesLostTriggerModel(args.name);
            // Skipped for 0, so a default Args never overwrites the index the constructor set; for
            // example entityEventIndex = 2 is written, 0 is not.
            if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;
            // Called after the index is applied so the hook works on the final model.
            args.OnCreate(model);
            return model;
        }
    }
}
