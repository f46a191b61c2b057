/*
 * Builds a SlowModel. The conversion passes seventeen settings to the constructor, followed by a
 * literal false that no property controls. It then applies six overrides only when they are set
 * and calls OnCreate on the finished model. The lower-case lifespan and multiplier feed the
 * constructor, while the capitalised Lifespan and Multiplier are written to the model's properties
 * after it exists.
 */
using System.Runtime.CompilerServices;

namespace BTD_Mod_Helper.Extensions;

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

public static class CreateSlowModelExt
{
    public static SlowModel Create() => new Args();

    public static SlowModel Create(Args args) => args;

    public class Args : ModelArgs<SlowModel>
    {

        public static implicit operator SlowModel(Args args)
        {
            // The constructor arguments are positional: chance, glueLevel and the three trailing
            // bool flags sit next to values of the same type. Reordering them in this call still
            // compiles but silently swaps their values.
            var model = new SlowModel(
                args.name, 
                args.multiplier,
                args.lifespan,
                args.mutationId,
                args.layers,
                args.overlayType,
                args.isUnique,
                args.dontRefreshDuration,
                args.effectModel,
                args.cascadeMutators,
                args.removeMutatorIfNotMatching,
                args.countGlueAchievement,
                args.chance,
                args.glueLevel,
                args.matchLayersWithDamage,
                args.dontRemoveOnBloonDegrade,
                args.checkFilterBeforeApplying,
                false);

            if (args.overlayLayer != 0) model.overlayLayer = args.overlayLayer;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // mutator is written only when non-null, so with none given the model keeps the
            // constructor's mutator value.
            if (args.mutator != null) model.mutator = args.mutator;
            // Example: lifespan = 2 with Lifespan = 0 leaves model.Lifespan as the constructor
            // left it. Adding Lifespan = 3 writes 3 after construction, so the capitalised value
            // wins. Multiplier behaves the same way against multiplier.
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            if (args.Multiplier != 0) model.Multiplier = args.Multiplier;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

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

        public float lifespan { get; set; } = 0f;

        public int lifespanFrames { get; set; } = 0;

        public float multiplier { get; set; } = 0f;

        /// <summary>
        /// Of the model's nested SlowMutator type; it is not passed to the constructor.
        /// </summary>
        public SlowModel.SlowMutator mutator { get; set; } = null;

        public float chance { get; set; } = 0;

        public bool dontRemoveOnBloonDegrade { get; set; } = false;

        public bool checkFilterBeforeApplying { get; set; } = false;

        public float Lifespan { get; set; } = 0f;

        public float Multiplier { get; set; } = 0f;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }

}
