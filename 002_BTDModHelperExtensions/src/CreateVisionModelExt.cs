/*
 * Builds a VisionModel from timing, mana, unlock level, icon, animation, effect and sound
 * settings. The implicit operator in Args passes most of them to the constructor. It then sets
 * spellType, locsId and the icon-swap arrays afterwards when they were given, and runs OnCreate
 * last. Create() and Create(Args) both return through that operator, so each call builds a new
 * model.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.CorvusSpells.Instant;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateVisionModelExt
{
    /// <summary>
    /// Creates a VisionModel (Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a VisionModel (Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel>
    {
        public float duration { get; set; } = 0f;

        public float cooldown { get; set; } = 0f;

        public int initialManaCost { get; set; } = 0;

        /// <summary>
        /// Passed to the constructor as given; the default is a new PrefabReference, not null.
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new() {guidRef = ""};

        /// <summary>
        /// default is the enum's zero value, and the conversion skips the assignment for that
        /// value. The zero member therefore cannot be set explicitly, and the constructor's
        /// spellType stays.
        /// </summary>
        public Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType spellType { get; set; } =
            default;

        public int unlocksAtLevel { get; set; } = 0;

        public int corvusAnimationState { get; set; } = 0;

        public int spiritAnimationState { get; set; } = 0;

        public Il2CppAssets.Scripts.Models.Effects.EffectModel corvusEffectModel { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Effects.EffectModel spiritEffectModel { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Audio.SoundModel soundModel { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectDuringCorvusModel { get; set; } = null!;

        public Il2CppAssets.Scripts.Models.Effects.EffectModel effectDuringSpiritModel { get; set; } = null!;

        /// <summary>
        /// Starts as a non-null string, so it is written to the model unless the caller sets it to
        /// null.
        /// </summary>
        public string locsId { get; set; } = "";

        /// <summary>
        /// Paired with defaultIconSwaps, but each array is applied separately. Either one left null
        /// keeps the model's existing value.
        /// </summary>
        public int[] iconSwapLevels { get; set; } = null!;

        public SpriteReference defaultIcon { get; set; } = new() {guidRef = ""};

        public SpriteReference[] defaultIconSwaps { get; set; } = null!;

        public static implicit operator Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel(Args args)
        {
            // Argument order differs from the property order above: unlocksAtLevel and defaultIcon
            // come right after the name, and duration and cooldown come last.
            var model = new Il2CppAssets.Scripts.Models.CorvusSpells.Instant.VisionModel(args.name,
                args.unlocksAtLevel, args.defaultIcon, args.initialManaCost, args.placingPrefabReference,
                args.corvusAnimationState, args.spiritAnimationState, args.corvusEffectModel, args.spiritEffectModel,
                args.soundModel, args.effectDuringCorvusModel, args.effectDuringSpiritModel, args.duration,
                args.cooldown);

            if (args.spellType != default) model.spellType = args.spellType;

            if (args.locsId != null!) model.locsId = args.locsId;

            if (args.iconSwapLevels != null!) model.iconSwapLevels = args.iconSwapLevels;

            if (args.defaultIconSwaps != null!) model.defaultIconSwaps = args.defaultIconSwaps;

            args.OnCreate(model);

            return model;
        }
    }
};
