/*
 * Builds a ProjectileTrackTargetModModel from code. Either Create overload ends in the implicit
 * conversion on Args, which passes the name and turn-rate multiplier to the constructor and then
 * runs OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateProjectileTrackTargetModModelExt
{
    /// <summary>
    /// Creates a new ProjectileTrackTargetModModel to be used through code
    /// </summary>
    public static ProjectileTrackTargetModModel Create() => new Args();

    /// <summary>
    /// Creates a new ProjectileTrackTargetModModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static ProjectileTrackTargetModModel Create(Args args) => args;

    public class Args : ModelArgs<ProjectileTrackTargetModModel>
    {
        /// <summary>
        /// Passed straight to the constructor with no default check, so the default 0 is sent as
        /// is.
        /// </summary>
        public float multiplierTurnRate { get; set; } = 0f;

        public static implicit operator ProjectileTrackTargetModModel(Args args)
        {
            var model = new ProjectileTrackTargetModModel(args.name, args.multiplierTurnRate);
            args.OnCreate(model);
            return model;
        }
    }
}
