/*
 * Builds a PsiEffectModel from code. Fourteen values go to the constructor: overlayType, the tick
 * and tremble settings, the on-destroy projectile, effect and emission, the super ceramic penalty
 * and maxDuration among them. bloonBehavior, maxDurationFrames, mutators and collisionPass are
 * written afterwards, only when non-null or non-zero. OnCreate runs after all of them.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppSystem.Collections.Generic;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePsiEffectModelExt
{
    /// <summary>
    /// Creates a new PsiEffectModel to be used through code
    /// </summary>
    public static PsiEffectModel Create() => new Args();

    /// <summary>
    /// Creates a new PsiEffectModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PsiEffectModel Create(Args args) => args;

    public class Args : ModelArgs<PsiEffectModel>
    {
        public int damagePerTick { get; set; } = 0;

        public float tickRate { get; set; } = 0f;

        /// <summary>
        /// Not a constructor argument, so it is assigned after construction and only when non-null.
        /// </summary>
        public PsiBloonBehaviorModel bloonBehavior { get; set; } = null;

        public float trembleSpeed { get; set; } = 0f;

        public float trembleDistanceMin { get; set; } = 0f;

        public float trembleDistanceMax { get; set; } = 0f;

        public float trembleTimeThresholdMin { get; set; } = 0f;

        public float trembleTimeThresholdMax { get; set; } = 0f;

        public ProjectileModel projectileOnBloonDestroyModel { get; set; } = null;

        public EffectModel effectOnBloonDestroyModel { get; set; } = null;

        public int superCeramicPenalty { get; set; } = 0;

        /// <summary>
        /// Passed to the constructor, but maxDurationFrames is not computed from it here. Setting
        /// maxDuration to 2 leaves maxDurationFrames at its constructor value unless that field is
        /// also set non-zero.
        /// </summary>
        public float maxDuration { get; set; } = 0f;

        public int maxDurationFrames { get; set; } = 0;

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionModel emissionOnBloonDestroy { get; set; } = null;

        /// <summary>
        /// Keyed by ObjectId, and only a non-null dictionary replaces the model's mutators.
        /// </summary>
        public Dictionary<ObjectId, Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.PsiEffectModel.PsiBloonMutator> mutators { get; set; } = null;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;

        public static implicit operator PsiEffectModel(Args args)
        {
            // Argument order differs from declaration order: overlayType is second here though it
            // is declared near the end, so keep the positional order when editing.
            var model = new PsiEffectModel(args.name, args.overlayType, args.damagePerTick, args.tickRate, args.trembleSpeed, args.trembleDistanceMin, args.trembleDistanceMax, args.trembleTimeThresholdMin, args.trembleTimeThresholdMax, args.projectileOnBloonDestroyModel, args.effectOnBloonDestroyModel, args.superCeramicPenalty, args.maxDuration, args.emissionOnBloonDestroy);
            if (args.bloonBehavior != null) model.bloonBehavior = args.bloonBehavior;
            if (args.maxDurationFrames != 0) model.maxDurationFrames = args.maxDurationFrames;
            if (args.mutators != null) model.mutators = args.mutators;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
