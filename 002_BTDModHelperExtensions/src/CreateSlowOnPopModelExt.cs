/*
 * Builds a SlowOnPopModel from Args. The conversion passes twelve settings, including
 * matchLayersWithDamage, to the constructor, then writes eight more only when each differs from
 * its default. It calls OnCreate last with the finished model. Create() converts a default Args,
 * and Create(args) converts the given one.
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

public static class CreateSlowOnPopModelExt
{
    public static SlowOnPopModel Create() => new Args();

    public static SlowOnPopModel Create(Args args) => args;

    public class Args : ModelArgs<SlowOnPopModel>
    {

        public static implicit operator SlowOnPopModel(Args args)
        {
            // Here matchLayersWithDamage is a constructor argument, so it is passed even when
            // false. The SlowForBloonModel and SlowMinusAbilityDurationModel builders apply it
            // only when true.
            var model = new SlowOnPopModel(
                args.name, 
                args.Multiplier, 
                args.Lifespan, 
                args.mutationId, 
                args.layers, 
                args.overlayType, 
                args.isUnique,
                args.dontRefreshDuration, 
                args.effectModel, 
                args.cascadeMutators, 
                args.removeMutatorIfNotMatching, 
                args.matchLayersWithDamage);

            // The checks below treat 0, 0f and false as unset. Example: glueLevel = 3 with
            // countGlueAchievement = false writes glueLevel 3 and leaves countGlueAchievement as
            // the constructor set it.
            if (args.overlayLayer != 0) model.overlayLayer = args.overlayLayer;
            if (args.glueLevel != 0) model.glueLevel = args.glueLevel;
            if (args.countGlueAchievement) model.countGlueAchievement = args.countGlueAchievement;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // chance is written only when non-zero, so a chance of 0 cannot be forced onto the
            // model.
            if (args.chance != 0) model.chance = args.chance;
            if (args.dontRemoveOnBloonDegrade) model.dontRemoveOnBloonDegrade = args.dontRemoveOnBloonDegrade;
            if (args.checkFilterBeforeApplying) model.checkFilterBeforeApplying = args.checkFilterBeforeApplying;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // OnCreate comes after every override, so it sees the final values.
            args.OnCreate(model);
            return model;
        }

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

        /// <summary>
        /// Applied after construction and only when non-zero; Lifespan, by contrast, always goes to
        /// the constructor.
        /// </summary>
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
