/*
 * Builds a SlowForBloonModel from Args. The conversion passes sixteen values to the constructor,
 * then applies nine optional overrides, each only when its property differs from the default. It
 * calls OnCreate last, so OnCreate receives the model with every override already in place. Both
 * Create methods just return an Args and let the implicit conversion run.
 */
namespace BTD_Mod_Helper.Extensions;
using global::Il2CppAssets.Scripts.Models.Map;
using global::Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using LibModel = Il2CppAssets.Scripts.Models;
using LibUnity = UnityEngine;
using LibSystem = global::Il2CppSystem;
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

public static class CreateSlowForBloonModelExt
{
    public static SlowForBloonModel Create() => new Args();

    public static SlowForBloonModel Create(Args args) => args;

    public class Args : ModelArgs<SlowForBloonModel>
    {

        public static implicit operator SlowForBloonModel(Args args)
        {
            // Several settings come in pairs: bloonId and bloonTag go to the constructor here,
            // while the bloonIds and bloonTags arrays are written afterwards only when non-null,
            // so a builder can fill either form or both.
            var model = new SlowForBloonModel(args.name,
                args.Multiplier,
                args.Lifespan,
                args.mutationId,
                args.layers,
                args.overlayType,
                args.isUnique,
                args.dontRefreshDuration,
                args.bloonId,
                args.bloonTag,
                args.excluding,
                args.effectModel,
                args.cascadeMutators,
                args.removeMutatorIfNotMatching,
                args.countGlueAchievement,
                args.glueLevel);

            if (args.bloonIds != null) model.bloonIds = args.bloonIds;
            if (args.bloonTags != null) model.bloonTags = args.bloonTags;
            // Each override below keeps the constructor's value when its property is at the
            // default: zero ints and floats, false flags and null arrays. For example, chance = 0
            // leaves model.chance untouched rather than writing zero, and because flags are
            // written only when true, no override can set a model flag to false.
            if (args.overlayLayer != 0) model.overlayLayer = args.overlayLayer;
            if (args.matchLayersWithDamage) model.matchLayersWithDamage = args.matchLayersWithDamage;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.chance != 0) model.chance = args.chance;
            if (args.dontRemoveOnBloonDegrade) model.dontRemoveOnBloonDegrade = args.dontRemoveOnBloonDegrade;
            if (args.checkFilterBeforeApplying) model.checkFilterBeforeApplying = args.checkFilterBeforeApplying;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // OnCreate runs after all assignments; moving it earlier would hand it a model whose
            // overrides are not yet applied.
            args.OnCreate(model);
            return model;
        }

        public string bloonId { get; set; } = "";

        public string[] bloonIds { get; set; } = null;

        public string bloonTag { get; set; } = "";

        public string[] bloonTags { get; set; } = null;

        public bool excluding { get; set; } = false;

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

        /// <summary>
        /// Compared with != 0 in the conversion, so only a non-zero chance reaches the model.
        /// </summary>
        public float chance { get; set; } = 0;

        public bool dontRemoveOnBloonDegrade { get; set; } = false;

        public bool checkFilterBeforeApplying { get; set; } = false;

        public float Lifespan { get; set; } = 0f;

        public float Multiplier { get; set; } = 0f;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }
}
