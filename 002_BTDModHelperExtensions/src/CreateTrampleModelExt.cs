/*
 * Builds a TrampleModel from an Args settings object through its implicit conversion, which both
 * Create overloads rely on. The conversion passes sixteen settings to the model constructor. It
 * then copies six more onto the finished model only when they differ from their defaults. Finally
 * it hands the model to OnCreate before returning it, so OnCreate sees every value already applied
 * and can override any of them.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.CorvusSpells.Instant;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrampleModelExt
{
    /// <summary>
    /// Returns the conversion of a fresh Args, so every setting takes the default declared below.
    /// </summary>
    public static TrampleModel Create() => new Args();

    public static TrampleModel Create(Args args) => args;

    public class Args : ModelArgs<TrampleModel>
    {
        public static implicit operator TrampleModel(Args args)
        {
            var model = new TrampleModel(
                args.name,
                args.unlocksAtLevel,
                args.defaultIcon,
                args.initialManaCost,
                args.placingPrefabReference,
                args.corvusAnimationState,
                args.spiritAnimationState,
                args.corvusEffectModel,
                args.spiritEffectModel,
                args.soundModel,
                args.effectDuringCorvusModel,
                args.effectDuringSpiritModel,
                args.duration,
                args.cooldown,
                args.speedBonus,
                args.projectileModel)
            {
            };
            // Each optional value is written only when non-zero or non-null, so leaving it at zero
            // or null keeps whatever the constructor gave the model; a zero or null cannot be
            // forced onto the model through these lines.
            if (args.speedBonusFrames != 0f) model.speedBonusFrames = args.speedBonusFrames;
            if (args.emission != null) model.emission = args.emission;
            // Compared against the enum's default value, so the default spellType leaves the
            // model's own value untouched.
            if (args.spellType != default(CorvusSpellType)) model.spellType = args.spellType;
            // locsId defaults to an empty string rather than null, so this assignment runs unless
            // a caller sets locsId to null.
            if (args.locsId != null) model.locsId = args.locsId;
            if (args.iconSwapLevels != null) model.iconSwapLevels = args.iconSwapLevels;
            if (args.defaultIconSwaps != null) model.defaultIconSwaps = args.defaultIconSwaps;
            // Runs after every field is set, so the hook can read or replace any of them.
            args.OnCreate(model);
            return model;
        }

        public float speedBonus { get; set; } = 0;
        public float speedBonusFrames { get; set; } = 0;
        public ProjectileModel? projectileModel { get; set; } = null;
        public SingleEmissionModel? emission { get; set; } = null;
        public float duration { get; set; } = 0;
        public float cooldown { get; set; } = 0;
        public int initialManaCost { get; set; } = 0;
        /// <summary>
        /// Property initializers run once per Args instance, so each Args gets its own
        /// PrefabReference and SpriteReference objects rather than sharing one.
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new() { guidRef = "" };
        public CorvusSpellType spellType { get; set; } = default;
        public int unlocksAtLevel { get; set; } = 0;
        public int corvusAnimationState { get; set; } = 0;
        public int spiritAnimationState { get; set; } = 0;
        public EffectModel? corvusEffectModel { get; set; } = null;
        public EffectModel? spiritEffectModel { get; set; } = null;
        public SoundModel? soundModel { get; set; } = null;
        public EffectModel? effectDuringCorvusModel { get; set; } = null;
        public EffectModel? effectDuringSpiritModel { get; set; } = null;
        public string? locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = null!;
        public SpriteReference defaultIcon { get; set; } = new() { guidRef = "" };
        public SpriteReference[]? defaultIconSwaps { get; set; } = null;
    }
}
