/*
 * Builds a SlowModel from named properties through an implicit conversion that both Create
 * overloads use. The constructor receives sixteen values, including the lowercase multiplier and
 * lifespan. Afterwards, overlayLayer, lifespanFrames, mutator, Lifespan, Multiplier and
 * collisionPass are assigned only when they are non-zero or non-null. OnCreate is called on the
 * finished model before it is returned.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSlowModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SlowModel Create() => new Args();

    public static SlowModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModel>
    {
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectModel { get; set; } = null;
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
        /// Lowercase lifespan and multiplier go to the constructor, while the capitalised Lifespan
        /// and Multiplier further down are applied separately after construction.
        /// </summary>
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float multiplier { get; set; } = 0;
        public SlowModel.SlowMutator mutator { get; set; } = null;
        public float chance { get; set; } = 0;
        public bool dontRemoveOnBloonDegrade { get; set; } = false;
        public float Lifespan { get; set; } = 0;
        public float Multiplier { get; set; } = 0;
        public string overlayType { get; set; } = "";
        public int collisionPass { get; set; } = 0;

        public static implicit operator SlowModel(Args args)
        {
            var model = new SlowModel(args.name, args.multiplier, args.lifespan, args.mutationId, args.layers, args.overlayType, args.isUnique, args.dontRefreshDuration, args.effectModel, args.cascadeMutators, args.removeMutatorIfNotMatching, args.countGlueAchievement, args.chance, args.glueLevel, args.matchLayersWithDamage, args.dontRemoveOnBloonDegrade);

            if (args.overlayLayer != 0)
                model.overlayLayer = args.overlayLayer;
            if (args.lifespanFrames != 0)
                model.lifespanFrames = args.lifespanFrames;
            if (args.mutator != null)
                model.mutator = args.mutator;
            // These run after construction, so a non-zero Lifespan or Multiplier is written last.
            // With multiplier = 0.5 and Multiplier = 0.3, the constructor receives 0.5 and then
            // the Multiplier setter receives 0.3. Leaving Multiplier at 0 skips that assignment.
            if (args.Lifespan != 0)
                model.Lifespan = args.Lifespan;
            if (args.Multiplier != 0)
                model.Multiplier = args.Multiplier;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
