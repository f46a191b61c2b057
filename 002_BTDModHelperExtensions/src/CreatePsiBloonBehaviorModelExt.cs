/*
 * Builds a PsiBloonBehaviorModel from code. The conversion passes the time-based settings, the
 * tower id and the three on-destroy models to the constructor. It then writes the frame-count
 * fields and the ageing destroy model only when they differ from zero or null, and finally calls
 * OnCreate. The frame fields are never derived from their time counterparts here, so the caller
 * must set each one that is wanted.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePsiBloonBehaviorModelExt
{
    /// <summary>
    /// Creates a new PsiBloonBehaviorModel to be used through code
    /// </summary>
    public static PsiBloonBehaviorModel Create() => new Args();

    /// <summary>
    /// Creates a new PsiBloonBehaviorModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PsiBloonBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<PsiBloonBehaviorModel>
    {
        public string overlayType { get; set; } = "";

        public int damagePerTick { get; set; } = 0;

        public float tickRate { get; set; } = 0f;

        public int tickRateFrames { get; set; } = 0;

        public AgeingDestroyModel displayAgeingDestroyModel { get; set; } = null;

        public float trembleSpeed { get; set; } = 0f;

        public float trembleSpeedFrames { get; set; } = 0f;

        public float trembleDistanceMin { get; set; } = 0f;

        public float trembleDistanceMax { get; set; } = 0f;

        public float trembleTimeThresholdMin { get; set; } = 0f;

        public int trembleFramesThresholdMin { get; set; } = 0;

        public float trembleTimeThresholdMax { get; set; } = 0f;

        public int trembleFramesThresholdMax { get; set; } = 0;

        public ProjectileModel projectileOnBloonDestroyModel { get; set; } = null;

        public EmissionModel emissionModel { get; set; } = null;

        public EffectModel effectOnBloonDestroyModel { get; set; } = null;

        /// <summary>
        /// Private store behind the public tower property, holding the default ObjectId until set.
        /// </summary>
        private ObjectId his { get; set; } = default;

        /// <summary>
        /// Reads and writes his, so callers see the id as tower, and the conversion passes it to
        /// the constructor through this getter.
        /// </summary>
        public ObjectId tower { get => his; set => his = value; }

        public static implicit operator PsiBloonBehaviorModel(Args args)
        {
            // tickRate and the tremble times go in positionally, while tickRateFrames,
            // trembleSpeedFrames and the frame thresholds are not constructor arguments and are
            // handled below.
            var model = new PsiBloonBehaviorModel(args.name, args.overlayType, args.damagePerTick, args.tickRate, args.tower, args.trembleSpeed, args.trembleDistanceMin, args.trembleDistanceMax, args.trembleTimeThresholdMin, args.trembleTimeThresholdMax, args.projectileOnBloonDestroyModel, args.emissionModel, args.effectOnBloonDestroyModel);
            // Zero means unset, so a tickRateFrames of 0 leaves the constructor's value, and the
            // same rule holds for the other frame fields below.
            if (args.tickRateFrames != 0) model.tickRateFrames = args.tickRateFrames;
            if (args.displayAgeingDestroyModel != null) model.displayAgeingDestroyModel = args.displayAgeingDestroyModel;
            if (args.trembleSpeedFrames != 0f) model.trembleSpeedFrames = args.trembleSpeedFrames;
            if (args.trembleFramesThresholdMin != 0) model.trembleFramesThresholdMin = args.trembleFramesThresholdMin;
            if (args.trembleFramesThresholdMax != 0) model.trembleFramesThresholdMax = args.trembleFramesThresholdMax;
            args.OnCreate(model);
            return model;
        }
    }
}
