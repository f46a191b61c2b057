/*
 * Builds a SoulBarrierModel, a Corvus spell, from Args. Sixteen settings go to the constructor in
 * its parameter order, which differs from the declaration order. spellType, locsId, iconSwapLevels
 * and defaultIconSwaps are applied afterwards when set. The model is then passed to OnCreate and
 * returned. Create() gives an all-default model, and Create(Args) converts a supplied one.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.CorvusSpells.SoulBarrierModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.CorvusSpells.SoulBarrierModel;
using CorvusSpellType = Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSoulBarrierModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public int manaPerLifeAbsorbed { get; set; } = 0;
        public int maxLivesAbsorbed { get; set; } = 0;
        public float duration { get; set; } = 0;
        public float cooldown { get; set; } = 0;
        public int initialManaCost { get; set; } = 0;
        /// <summary>
        /// placingPrefabReference and defaultIcon each get a new reference with an empty guidRef
        /// for every Args instance.
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new() { guidRef = "" };
        public CorvusSpellType spellType { get; set; } = default;
        public int unlocksAtLevel { get; set; } = 0;
        public int corvusAnimationState { get; set; } = 0;
        public int spiritAnimationState { get; set; } = 0;
        public EffectModel corvusEffectModel { get; set; } = null;
        public EffectModel spiritEffectModel { get; set; } = null;
        public SoundModel soundModel { get; set; } = null;
        public EffectModel effectDuringCorvusModel { get; set; } = null;
        public EffectModel effectDuringSpiritModel { get; set; } = null;
        public string locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = null;
        public SpriteReference defaultIcon { get; set; } = new() { guidRef = "" };
        public SpriteReference[] defaultIconSwaps { get; set; } = null;

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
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
                args.manaPerLifeAbsorbed,
                args.maxLivesAbsorbed
            );
            // spellType is skipped when it equals the enum's default, so that member never
            // overrides the constructor's value. Any other member replaces it.
            if (args.spellType != default) model.spellType = args.spellType;
            if (args.locsId != null) model.locsId = args.locsId;
            // Null arrays are skipped, leaving the constructor's values; a non-null array is
            // assigned as given.
            if (args.iconSwapLevels != null) model.iconSwapLevels = args.iconSwapLevels;
            if (args.defaultIconSwaps != null) model.defaultIconSwaps = args.defaultIconSwaps;

            args.OnCreate(model);
            return model;
        }
    }
}
