/*
 * Builds a SoulBarrierModel from named properties. The implicit operator, used by both Create
 * overloads, passes sixteen values to the constructor. It then assigns spellType, locsId,
 * iconSwapLevels and defaultIconSwaps only when they differ from their default or from null.
 * Finally it calls OnCreate on the model before returning it.
 */
using UnityEngine;
using Il2CppAssets.Scripts.Models.CorvusSpells;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulBarrierModelExt
{
    // ReSharper disable twice InconsistentNaming
    public static SoulBarrierModel Create() => new Args();

    public static SoulBarrierModel Create(Args args) => args;

    public class Args : ModelArgs<SoulBarrierModel>
    {
        /// <summary>
        /// defaultIcon and placingPrefabReference each start as a new reference object for every
        /// Args instance, so two Args share one only if a caller assigns it.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference defaultIcon { get; set; } = new() { guidRef = "" };
        public int initialManaCost { get; set; } = 0;
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference placingPrefabReference { get; set; } = new() { guidRef = "" };
        public Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType spellType { get; set; } = default;
        public int unlocksAtLevel { get; set; } = 0;
        public int corvusAnimationState { get; set; } = 0;
        public int spiritAnimationState { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel corvusEffectModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel spiritEffectModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Audio.SoundModel soundModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectDuringCorvusModel { get; set; } = null;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectDuringSpiritModel { get; set; } = null;
        public int manaPerLifeAbsorbed { get; set; } = 0;
        public int maxLivesAbsorbed { get; set; } = 0;
        public string locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = null;
        public Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference[] defaultIconSwaps { get; set; } = null;
        public float duration { get; set; } = 0;
        public float cooldown { get; set; } = 0;

        public static implicit operator SoulBarrierModel(Args args)
        {
            // In the constructor, unlocksAtLevel comes before defaultIcon, and duration and
            // cooldown come before the two lives values, so argument order differs from property
            // order.
            var model = new SoulBarrierModel(args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost, args.placingPrefabReference, args.corvusAnimationState, args.spiritAnimationState, args.corvusEffectModel, args.spiritEffectModel, args.soundModel, args.effectDuringCorvusModel, args.effectDuringSpiritModel, args.duration, args.cooldown, args.manaPerLifeAbsorbed, args.maxLivesAbsorbed);
            // A spellType equal to its default is skipped, which leaves the constructor's value in
            // place.
            if (args.spellType != default)
                model.spellType = args.spellType;
            // locsId defaults to an empty string rather than null, so it is assigned on every
            // conversion unless a caller sets it to null.
            if (args.locsId != null)
                model.locsId = args.locsId;
            // When either array is left null, the model keeps what the constructor produced.
            if (args.iconSwapLevels != null)
                model.iconSwapLevels = args.iconSwapLevels;
            if (args.defaultIconSwaps != null)
                model.defaultIconSwaps = args.defaultIconSwaps;

            args.OnCreate(model);
            return model;
        }
    }
}
