// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DeployModel instances from named settings, so a caller sets only the values it needs and
/// keeps the defaults for the rest.
/// </summary>
public static class CreateDeployModelExt
{
    /// <summary>
    /// Converts a fresh default Args. The model gets the inherited name, null activate and drop-off
    /// sounds, and an empty helper message.
    /// </summary>
    public static DeployModel Create() => new Args();
    public static DeployModel Create(Args args) => args;

    public class Args : ModelArgs<DeployModel>
    {
        public SoundModel activateSound { get; set; } = null;

        public SoundModel dropOffSound { get; set; } = null;

        public string helperMessage { get; set; } = "";

        /// <summary>
        /// Runs on every conversion from Args, so each call returns a new DeployModel. OnCreate
        /// runs only after the constructor, so it sees the finished model.
        /// </summary>
        public static implicit operator DeployModel(Args args)
        {
            var model = new DeployModel(args.name, args.activateSound, args.dropOffSound, args.helperMessage);
            args.OnCreate(model);
            return model;
        }
    }
}
