/*
 * Converts an Args object into an AggressionModel. Eighteen settings, including the name, feed the
 * constructor in its own parameter order. Five more fields are assigned afterwards, and only when
 * they differ from their type's default. OnCreate then receives the finished model. Create()
 * builds from all defaults and Create(Args) from the caller's Args, both through the implicit
 * operator.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Simulation.Corvus;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAggressionModelExt
{
    public static AggressionModel Create() => new Args();

    public static AggressionModel Create(Args args) => args;

    public class Args : ModelArgs<AggressionModel>
    {
        public float sizeMultiplier { get; set; } = 0;
        public float rehitCooldownMultiplier { get; set; } = 0;
        /// <summary>
        /// Each Args gets fresh reference objects with an empty guidRef for displaySwap,
        /// placingPrefabReference and defaultIcon, and these are passed to the constructor
        /// unchanged.
        /// </summary>
        public PrefabReference displaySwap { get; set; } = new() {guidRef = ""};
        public AggressionModel.DiplayMutator displayMutator { get; set; } = default;
        public int ongoingManaCost { get; set; } = 0;
        public float manaDrainInterval { get; set; } = 0;
        public bool reapplyOnUpgrade { get; set; } = false;
        public int initialManaCost { get; set; } = 0;
        public PrefabReference placingPrefabReference { get; set; } = new() {guidRef = ""};
        /// <summary>
        /// Only a spellType that differs from the enum's default is applied; the default value
        /// leaves the constructor's setting in place.
        /// </summary>
        public TowerManager.CorvusSpellType spellType { get; set; } = default;
        public int unlocksAtLevel { get; set; } = 0;
        public int corvusAnimationState { get; set; } = 0;
        public int spiritAnimationState { get; set; } = 0;
        public EffectModel corvusEffectModel { get; set; } = default;
        public EffectModel spiritEffectModel { get; set; } = default;
        public SoundModel soundModel { get; set; } = default;
        public EffectModel effectDuringCorvusModel { get; set; } = default;
        public EffectModel effectDuringSpiritModel { get; set; } = default;
        public string locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = default;
        public SpriteReference defaultIcon { get; set; } = new() {guidRef = ""};
        public SpriteReference[] defaultIconSwaps { get; set; } = default;

        public static implicit operator AggressionModel(Args args)
        {
            // The constructor order differs sharply from the declaration order. unlocksAtLevel and
            // defaultIcon come right after the name, and displaySwap comes last, so edits must
            // follow this argument list, not the properties.
            var model = new AggressionModel(args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost, args.placingPrefabReference, args.corvusAnimationState, args.spiritAnimationState, args.corvusEffectModel, args.spiritEffectModel, args.soundModel, args.ongoingManaCost, args.manaDrainInterval, args.reapplyOnUpgrade, args.effectDuringCorvusModel, args.effectDuringSpiritModel, args.sizeMultiplier, args.rehitCooldownMultiplier, args.displaySwap);

            if (args.displayMutator != default) model.displayMutator = args.displayMutator;
            if (args.spellType != default) model.spellType = args.spellType;
            // The default locsId is "", which is not null, so it is written unless set to null.
            if (args.locsId != default) model.locsId = args.locsId;
            if (args.iconSwapLevels != default) model.iconSwapLevels = args.iconSwapLevels;
            if (args.defaultIconSwaps != default) model.defaultIconSwaps = args.defaultIconSwaps;

            args.OnCreate(model);
            return model;
        }
    }
}
