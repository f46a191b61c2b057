/*
 * Builds a SlowMinusAbilityDurationModel from a bag of named, settable properties. The
 * parameterless Create converts an Args left at its defaults, and Create(Args) converts one the
 * caller has filled in; both go through the implicit operator. That operator passes twelve values
 * to the model's constructor. It then copies eight more onto the model only when they differ from
 * zero or false. Finally it hands the finished model to OnCreate and returns it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowMinusAbilityDurationModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowMinusAbilityDurationModel Create() => new Args();

    /// <summary>
    /// The return goes through the implicit conversion below, so each call constructs a new model
    /// from the caller's Args.
    /// </summary>
    public static SlowMinusAbilityDurationModel Create(Args args) => args;

    public class Args : ModelArgs<SlowMinusAbilityDurationModel>
    {
        public string abilityId { get; set; } = "";
        public string mutationId { get; set; } = "";
        public bool countGlueAchievement { get; set; } = false;
        public int lifespanFrames { get; set; } = 0;
        public float chance { get; set; } = 0;
        public bool dontRemoveOnBloonDegrade { get; set; } = false;
        /// <summary>
        /// The capitalised Lifespan and Multiplier are the values passed as the constructor's third
        /// and second arguments.
        /// </summary>
        public float Lifespan { get; set; } = 0;
        public float Multiplier { get; set; } = 0;
        public string overlayType { get; set; } = "";
        public int collisionPass { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectModel { get; set; } = null;
        public int layers { get; set; } = 0;
        public int overlayLayer { get; set; } = 0;
        public int glueLevel { get; set; } = 0;
        public bool isUnique { get; set; } = false;
        public bool dontRefreshDuration { get; set; } = false;
        public bool cascadeMutators { get; set; } = false;
        public bool removeMutatorIfNotMatching { get; set; } = false;
        public bool matchLayersWithDamage { get; set; } = false;

        public static implicit operator SlowMinusAbilityDurationModel(Args args)
        {
            var model = new SlowMinusAbilityDurationModel(args.name, args.Multiplier, args.Lifespan, args.mutationId, args.layers, args.overlayType, args.abilityId, args.isUnique, args.dontRefreshDuration, args.effectModel, args.cascadeMutators, args.removeMutatorIfNotMatching);
            // Each guard below treats zero or false as unset, and such a value leaves whatever the
            // constructor gave the model. For example, chance = 0.25 is written, while chance = 0
            // is skipped, so Args cannot force these fields back to zero or false.
            if (args.overlayLayer != 0)
                model.overlayLayer = args.overlayLayer;
            if (args.glueLevel != 0)
                model.glueLevel = args.glueLevel;
            if (args.matchLayersWithDamage)
                model.matchLayersWithDamage = args.matchLayersWithDamage;
            if (args.countGlueAchievement)
                model.countGlueAchievement = args.countGlueAchievement;
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.chance != 0)
                model.chance = args.chance;
            if (args.dontRemoveOnBloonDegrade)
                model.dontRemoveOnBloonDegrade = args.dontRemoveOnBloonDegrade;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;

            // OnCreate runs after every assignment, so it sees the fully populated model.
            args.OnCreate(model);
            return model;
        }
    }
}
