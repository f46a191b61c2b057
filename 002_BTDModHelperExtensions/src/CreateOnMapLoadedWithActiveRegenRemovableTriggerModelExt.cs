/*
 * Builds an OnMapLoadedWithActiveRegenRemovableTriggerModel from an Args object. Name and
 * applyActionsWhenInactiveOnLoad go into the constructor, saveId is set afterwards, and the model
 * is then given to OnCreate. A default Args yields false for the flag and an empty saveId.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnMapLoadedWithActiveRegenRemovableTriggerModel"/>
/// </summary>
public static class CreateOnMapLoadedWithActiveRegenRemovableTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnMapLoadedWithActiveRegenRemovableTriggerModel"/>
    /// </summary>
    public static OnMapLoadedWithActiveRegenRemovableTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnMapLoadedWithActiveRegenRemovableTriggerModel"/> using the provided args object
    /// </summary>
    public static OnMapLoadedWithActiveRegenRemovableTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnMapLoadedWithActiveRegenRemovableTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnMapLoadedWithActiveRegenRemovableTriggerModel>
    {
        public bool applyActionsWhenInactiveOnLoad
        {
            get;
            set;
        }

        /// <summary>
        /// Starts as an empty string, which is non-null, so the default value is written to the
        /// model; assign null to keep the constructor's saveId.
        /// </summary>
        public string saveId
        {
            get;
            set;
        } = "";

        public static implicit operator OnMapLoadedWithActiveRegenRemovableTriggerModel(Args args)
        {
            // The flag is passed as given, so the false of an untouched Args reaches the
            // constructor too.
            var model = new OnMapLoadedWithActiveRegenRemovableTriggerModel(args.name, args.applyActionsWhenInactiveOnLoad);
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
