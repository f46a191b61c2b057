/*
 * Builds a WarcryModel from range, attack interval, duration and projectile travel distance, plus
 * an optional projectile, emission and frame counts. The implicit operator in Args gives the
 * constructor the four floats and null for the projectile and emission. It then assigns those two
 * and the frame counts only when they were given, and runs OnCreate last.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateWarcryModelExt
{
    /// <summary>
    /// Creates a WarcryModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a WarcryModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel>
    {
        public float targetRange { get; set; } = 0f;

        public float attackInterval { get; set; } = 0f;

        public float maxDuration { get; set; } = 0f;

        public float projectileTravelDistance { get; set; } = 0f;

        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel projectileModel { get; set; } =
            null!;

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionModel emissionModel { get; set; } =
            null!;

        /// <summary>
        /// 0 means unset: the frame counts are written only when non-zero. Otherwise the model
        /// keeps the values its constructor set.
        /// </summary>
        public int attackIntervalFrames { get; set; } = 0;

        public int maxDurationFrames { get; set; } = 0;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel(
            Args args)
        {
            // The two null arguments fill the projectile and emission slots; the real values are
            // assigned in the next steps.
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.WarcryModel(args.name,
                args.targetRange, args.attackInterval, args.maxDuration, args.projectileTravelDistance, null!,
                null!);

            if (args.projectileModel != null!) model.projectileModel = args.projectileModel;

            if (args.emissionModel != null!) model.emissionModel = args.emissionModel;

            // Example: attackInterval 0.5 with attackIntervalFrames 0 leaves the constructor's
            // frame count, while attackIntervalFrames 30 overwrites it with 30.
            if (args.attackIntervalFrames != 0) model.attackIntervalFrames = args.attackIntervalFrames;

            if (args.maxDurationFrames != 0) model.maxDurationFrames = args.maxDurationFrames;

            args.OnCreate(model);

            return model;
        }
    }
};
