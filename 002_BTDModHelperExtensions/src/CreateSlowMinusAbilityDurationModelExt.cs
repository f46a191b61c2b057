/*
 * Builds a SlowMinusAbilityDurationModel from Args. The constructor receives the multiplier,
 * lifespan, mutation id, layers, overlay type, ability id, effect and the flags for uniqueness,
 * refresh and mutator handling. The remaining settings are written afterwards only when they
 * differ from their defaults, and OnCreate receives the model last.
 */
using global::Il2CppAssets.Scripts.Models.Map;
using global::Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowMinusAbilityDurationModelExt
{
    public static SlowMinusAbilityDurationModel Create() => new Args();

    public static SlowMinusAbilityDurationModel Create(Args args) => args;

    public class Args : ModelArgs<SlowMinusAbilityDurationModel>
    {

        public static implicit operator SlowMinusAbilityDurationModel(Args args)
        {
            // Unlike the SlowForBloonModel builder, glueLevel and countGlueAchievement are not
            // constructor arguments here, so they reach the model only through the checks below.
            var model = new SlowMinusAbilityDurationModel(args.name,
                args.Multiplier,
                args.Lifespan,
                args.mutationId,
                args.layers,
                args.overlayType,
                args.abilityId,
                args.isUnique,
                args.dontRefreshDuration,
                args.effectModel,
                args.cascadeMutators,
                args.removeMutatorIfNotMatching);

            // Zero, false and null mean unset. overlayLayer = 0 or glueLevel = 0 leaves the
            // constructor's value, and a bool is written only when true, so no override can set a
            // model flag to false.
            if (args.overlayLayer != 0) model.overlayLayer = args.overlayLayer;
            if (args.glueLevel != 0) model.glueLevel = args.glueLevel;
            if (args.matchLayersWithDamage) model.matchLayersWithDamage = args.matchLayersWithDamage;
            if (args.countGlueAchievement) model.countGlueAchievement = args.countGlueAchievement;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // chance is a float compared exactly with zero, so any non-zero value, even one as
            // small as 0.001, is written.
            if (args.chance != 0) model.chance = args.chance;
            if (args.dontRemoveOnBloonDegrade) model.dontRemoveOnBloonDegrade = args.dontRemoveOnBloonDegrade;
            if (args.checkFilterBeforeApplying) model.checkFilterBeforeApplying = args.checkFilterBeforeApplying;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // Called after the overrides, so OnCreate sees the final field values.
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Passed to the constructor unchanged; the empty default is not checked.
        /// </summary>
        public string abilityId { get; set; } = "";

        public EffectModel effectModel { get; set; } = null;

        public int layers { get; set; } = 0;

        public int overlayLayer { get; set; } = 0;

        public int glueLevel { get; set; } = 0;

        public bool isUnique { get; set; } = false;

        public bool dontRefreshDuration { get; set; } = false;

        public bool cascadeMutators { get; set; } = false;

        public bool removeMutatorIfNotMatching { get; set; } = false;

        public bool matchLayersWithDamage { get; set; } = false;

        public string mutationId { get; set; } = "";

        public bool countGlueAchievement { get; set; } = false;

        public int lifespanFrames { get; set; } = 0;

        public float chance { get; set; } = 0;

        public bool dontRemoveOnBloonDegrade { get; set; } = false;

        public bool checkFilterBeforeApplying { get; set; } = false;

        public float Lifespan { get; set; } = 0f;

        public float Multiplier { get; set; } = 0f;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }
}
