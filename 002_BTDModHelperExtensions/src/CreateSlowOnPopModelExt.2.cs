/*
 * Builds a SlowOnPopModel from named properties. The implicit operator, used by both Create
 * overloads, passes twelve values to the constructor, including matchLayersWithDamage and the
 * capitalised Multiplier and Lifespan. It then assigns overlayLayer, glueLevel,
 * countGlueAchievement, lifespanFrames, chance, dontRemoveOnBloonDegrade and collisionPass only
 * when they are non-zero or true. OnCreate runs on the populated model before it is returned.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowOnPopModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowOnPopModel Create() => new Args();

    public static SlowOnPopModel Create(Args args) => args;

    public class Args : ModelArgs<SlowOnPopModel>
    {
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectModel { get; set; } = null;
        public int layers { get; set; } = 0;
        public int overlayLayer { get; set; } = 0;
        public int glueLevel { get; set; } = 0;
        public bool isUnique { get; set; } = false;
        public bool dontRefreshDuration { get; set; } = false;
        public bool cascadeMutators { get; set; } = false;
        public bool removeMutatorIfNotMatching { get; set; } = false;
        /// <summary>
        /// Unlike the flags set after construction, matchLayersWithDamage goes to the constructor,
        /// so a false value is passed through rather than skipped.
        /// </summary>
        public bool matchLayersWithDamage { get; set; } = false;
        public string mutationId { get; set; } = "";
        public bool countGlueAchievement { get; set; } = false;
        public int lifespanFrames { get; set; } = 0;
        public float chance { get; set; } = 0;
        public bool dontRemoveOnBloonDegrade { get; set; } = false;
        public float Lifespan { get; set; } = 0;
        public float Multiplier { get; set; } = 0;
        public string overlayType { get; set; } = "";
        public int collisionPass { get; set; } = 0;

        public static implicit operator SlowOnPopModel(Args args)
        {
            var model = new SlowOnPopModel(args.name, args.Multiplier, args.Lifespan, args.mutationId, args.layers, args.overlayType, args.isUnique, args.dontRefreshDuration, args.effectModel, args.cascadeMutators, args.removeMutatorIfNotMatching, args.matchLayersWithDamage);

            // Each guard treats zero or false as unset: glueLevel = 0 leaves the constructor's
            // value, while glueLevel = 1 overwrites it. A caller therefore cannot force any of
            // these back to zero or false through Args.
            if (args.overlayLayer != 0)
                model.overlayLayer = args.overlayLayer;
            if (args.glueLevel != 0)
                model.glueLevel = args.glueLevel;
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

            args.OnCreate(model);
            return model;
        }
    }
}
