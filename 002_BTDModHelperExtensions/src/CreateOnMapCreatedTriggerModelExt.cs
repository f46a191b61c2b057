/*
 * Builds an OnMapCreatedTriggerModel from the inherited name plus an optional saveId, then hands
 * the model to the OnCreate hook.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Triggers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions related to the <see cref="OnMapCreatedTriggerModel"/>
/// </summary>
public static class CreateOnMapCreatedTriggerModelExt
{
    /// <summary>
    /// Creates a new instance of <see cref="OnMapCreatedTriggerModel"/>
    /// </summary>
    public static OnMapCreatedTriggerModel Create() => new Args();

    /// <summary>
    /// Creates a new instance of <see cref="OnMapCreatedTriggerModel"/> using the provided args object
    /// </summary>
    public static OnMapCreatedTriggerModel Create(Args args) => args;

    /// <summary>
    /// Class that allows you to create a <see cref="OnMapCreatedTriggerModel"/> without having to use a constructor
    /// </summary>
    public class Args : ModelArgs<OnMapCreatedTriggerModel>
    {
        /// <summary>
        /// Defaults to an empty string rather than null, so unless a caller sets it to null the
        /// conversion always writes a saveId, replacing whatever the constructor chose.
        /// </summary>
        public string saveId
        {
            get;
            set;
        } = "";

        public static implicit operator OnMapCreatedTriggerModel(Args args)
        {
            var model = new OnMapCreatedTriggerModel(args.name);
            // Only null skips the write; an empty string still passes the check.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
