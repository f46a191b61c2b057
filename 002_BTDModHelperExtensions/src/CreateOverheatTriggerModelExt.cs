/*
 * Builds an OverheatTriggerModel from a mutable Args object whose properties mirror the model's
 * constructor parameters. Callers set only the properties they need, then pass the Args to Create
 * or assign it to an OverheatTriggerModel variable. The implicit conversion runs the constructor,
 * copies the two mutator references when they are set, and hands the finished model to OnCreate
 * before returning it.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOverheatTriggerModelExt
{
    /// <summary>
    /// Converts a fresh Args, so every value is its default: zero floats, null arrays, false, and
    /// references whose guidRef is an empty string.
    /// </summary>
    public static OverheatTriggerModel Create() => new Args();

    public static OverheatTriggerModel Create(Args args) => args;

    
    public class Args : ModelArgs<OverheatTriggerModel>
    {
        public PrefabReference projectileExplosionEffect { get; set; } =
            new PrefabReference { guidRef = "" };

        public PrefabReference stunEffect { get; set; } =
            new PrefabReference { guidRef = "" };

        public PrefabReference fullscreenEffect { get; set; } =
            new PrefabReference { guidRef = "" };

        /// <summary>
        /// With no initializer, sounds stays null unless set, and that null goes straight to the
        /// constructor.
        /// </summary>
        public AudioClipReference[] sounds { get; set; }

        public float maxHeatLevel { get; set; }

        public float heatEffectCooldown { get; set; }

        public float heatEffectDuration { get; set; }

        public float immuneHeat { get; set; }

        public float damagedHeat { get; set; }

        public float heatIdleDelay { get; set; }

        public float abilityCooldownAddition { get; set; }

        public float passiveHeatReduction { get; set; }

        public float idleHeatReduction { get; set; }

        public float iceHeatReduction { get; set; }

        public float projectileBurnLifespan { get; set; }

        public float heatDecayStrength { get; set; }

        public float stunDuration { get; set; }

        public float abilityCooldownHeatModifier { get; set; }

        public string[] abilityTowerFilter { get; set; }

        public string animTriggerId { get; set; } = "";

        public bool fillHeatOnSpawn { get; set; } = false;

        public OverheatTriggerModel.OverheatMutator mutator { get; set; } = null;

        public StunTowersInRadiusActionModel.TowerFreezeMutator mutatorStun { get; set; } =
            null;

        public static implicit operator OverheatTriggerModel(Args args)
        {
            // The constructor order differs from the property order: stunEffect follows
            // abilityTowerFilter, and fullscreenEffect and sounds come last. A new parameter must
            // be placed by its position here, not by where its property is declared.
            var model = new OverheatTriggerModel(
                args.name, args.projectileExplosionEffect, args.maxHeatLevel,
                args.heatEffectCooldown, args.heatEffectDuration, args.immuneHeat,
                args.damagedHeat, args.heatIdleDelay, args.abilityCooldownAddition,
                args.passiveHeatReduction, args.idleHeatReduction, args.iceHeatReduction,
                args.projectileBurnLifespan, args.heatDecayStrength, args.stunDuration,
                args.abilityCooldownHeatModifier, args.abilityTowerFilter, args.stunEffect,
                args.animTriggerId, args.fillHeatOnSpawn, args.fullscreenEffect,
                args.sounds);

            // The mutators are not constructor parameters. A null leaves whatever value the model
            // already has instead of overwriting it.
            if (args.mutator != null)
            {
                model.mutator = args.mutator;
            }

            if (args.mutatorStun != null)
            {
                model.mutatorStun = args.mutatorStun;
            }

            // OnCreate runs last, after both mutators are set, so it sees the complete model.
            args.OnCreate(model);
            return model;
        }
    }
}
