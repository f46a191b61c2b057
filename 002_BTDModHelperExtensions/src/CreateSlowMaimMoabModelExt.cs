/*
 * Builds a SlowMaimMoabModel, which carries a separate duration and mutator for each of the five
 * boss kinds named moab, bfb, zomg, ddt and bad. The conversion passes the per-kind durations, the
 * shared multiplier, the per-hit damage addition, the overlay type and the immunity flag to the
 * constructor. It then writes each per-kind frame count and mutator only when set, plus
 * collisionPass, and passes the model to OnCreate last.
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

public static class CreateSlowMaimMoabModelExt
{
    public static SlowMaimMoabModel Create() => new Args();

    public static SlowMaimMoabModel Create(Args args) => args;

    public class Args : ModelArgs<SlowMaimMoabModel>
    {
        public static implicit operator SlowMaimMoabModel(Args args)
        {
            // The durations here are the float properties; the matching int *DurationFrames
            // properties are applied afterwards and do not feed the constructor.
            var model = new SlowMaimMoabModel(
                args.name,
                args.moabDuration,
                args.bfbDuration,
                args.zomgDuration,
                args.ddtDuration,
                args.badDuration,
                args.multiplier,
                args.bloonPerHitDamageAddition,
                args.overlayType,
                args.overrideBadSlowImmunity
                );

            // A frame count is written only when non-zero. So moabDurationFrames = 0 keeps
            // whatever the constructor stored, while moabDurationFrames = 90 replaces it with 90
            // regardless of moabDuration. The five kinds are handled independently.
            if (args.moabDurationFrames != 0) model.moabDurationFrames = args.moabDurationFrames;
            if (args.bfbDurationFrames != 0) model.bfbDurationFrames = args.bfbDurationFrames;
            if (args.zomgDurationFrames != 0) model.zomgDurationFrames = args.zomgDurationFrames;
            if (args.ddtDurationFrames != 0) model.ddtDurationFrames = args.ddtDurationFrames;
            if (args.badDurationFrames != 0) model.badDurationFrames = args.badDurationFrames;
            // Mutators follow the same rule, with null meaning unset, so a null here cannot clear
            // model._moabMutator or its siblings.
            if (args._moabMutator != null) model._moabMutator = args._moabMutator;
            if (args._bfbMutator != null) model._bfbMutator = args._bfbMutator; 
            if (args._zomgMutator != null) model._zomgMutator = args._zomgMutator;
            if (args._ddtMutator != null) model._ddtMutator = args._ddtMutator;
            if (args._badMutator != null) model._badMutator = args._badMutator;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float moabDuration { get; set; } = 0;

        public int moabDurationFrames { get; set; } = 0;

        public float bfbDuration { get; set; } = 0;

        public int bfbDurationFrames { get; set; } = 0;

        public float zomgDuration { get; set; } = 0;

        public int zomgDurationFrames { get; set; } = 0 ;

        public float ddtDuration { get; set; } = 0;

        public int ddtDurationFrames { get; set; } = 0;

        public float badDuration { get; set; } = 0;

        public int badDurationFrames { get; set; } = 0;

        public bool overrideBadSlowImmunity { get; set; } = false;

        public float multiplier { get; set; } = 0;

        /// <summary>
        /// The type is the model's nested Mutator class; only non-null values are copied onto the
        /// model.
        /// </summary>
        public SlowMaimMoabModel.Mutator _moabMutator { get; set; } = null;

        public SlowMaimMoabModel.Mutator _bfbMutator { get; set; } = null;

        public SlowMaimMoabModel.Mutator _zomgMutator { get; set; } = null;

        public SlowMaimMoabModel.Mutator _ddtMutator { get; set; } = null;

        public SlowMaimMoabModel.Mutator _badMutator { get; set;} = null;

        public float bloonPerHitDamageAddition { get; set; } = 0;

        public string overlayType { get; set; } = "";

        public int collisionPass { get; set; } = 0;
    }
}
