/*
 * Builds a SpearModel from Args. The implicit conversion passes most settings straight to the
 * constructor, including the attack, the mana costs, the effects, the sound, the icon and the
 * prefab reference. It then sets spellType, locsId and the icon swap data only when they differ
 * from their defaults, and finally calls OnCreate. Create with no arguments yields a model built
 * entirely from these defaults.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpearModelExt
{
    /// <summary>
    /// Create a SpearModel^
    /// </summary>
    public static SpearModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpearModel with the args^
    /// </summary>
    public static SpearModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpearModel>
    {
        public AttackModel attack { get; set; } = null!;
        public int ongoingManaCost { get; set; } = 0;
        public float manaDrainInterval { get; set; } = 0f;
        public bool reapplyOnUpgrade { get; set; } = false;
        public int initialManaCost { get; set; } = 0;
        /// <summary>
        /// placingPrefabReference and defaultIcon each get a fresh reference object with an empty
        /// guidRef per Args instance, so no two Args share one.
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new()
        {
            guidRef = ""
        };
        /// <summary>
        /// spellType defaults to the enum's default value, which the conversion below treats as not
        /// set.
        /// </summary>
        public CorvusSpellType spellType { get; set; } = default;
        public int unlocksAtLevel { get; set; } = 0;
        public int corvusAnimationState { get; set; } = 0;
        public int spiritAnimationState { get; set; } = 0;
        public EffectModel corvusEffectModel { get; set; } = null!;
        public EffectModel spiritEffectModel { get; set; } = null!;
        public SoundModel soundModel { get; set; } = null!;
        public EffectModel effectDuringCorvusModel { get; set; } = null!;
        public EffectModel effectDuringSpiritModel { get; set; } = null!;
        public string locsId { get; set; } = "";
        public int[] iconSwapLevels { get; set; } = null!;
        public SpriteReference defaultIcon { get; set; } = new()
        {
            guidRef = ""
        };
        public SpriteReference[] defaultIconSwaps { get; set; } = null!;

        public static implicit operator SpearModel(Args args)
        {
            var model = new SpearModel(
                name: args.name,
                unlocksAtLevel: args.unlocksAtLevel,
                defaultIcon: args.defaultIcon,
                initialManaCost: args.initialManaCost,
                placingPrefabReference: args.placingPrefabReference,
                corvusAnimationState: args.corvusAnimationState,
                spiritAnimationState: args.spiritAnimationState,
                corvusEffectModel: args.corvusEffectModel,
                spiritEffectModel: args.spiritEffectModel,
                soundModel: args.soundModel,
                ongoingManaCost: args.ongoingManaCost,
                manaDrainInterval: args.manaDrainInterval,
                reapplyOnUpgrade: args.reapplyOnUpgrade,
                effectDuringCorvusModel: args.effectDuringCorvusModel,
                effectDuringSpiritModel: args.effectDuringSpiritModel,
                attack: args.attack);
            
                // Because the check compares against default, the enum's zero value can never be
                // written here; any other spell type replaces the constructor's.
                if (args.spellType != default) model.spellType = args.spellType;
                // locsId defaults to an empty string, which is not null, so it is always copied
                // unless a caller sets it to null.
                if (args.locsId != null!) model.locsId = args.locsId;
                // The int array is cast to Il2CppStructArray<int> only when present, and a null
                // array leaves the model's iconSwapLevels untouched.
                if (args.iconSwapLevels != null!) model.iconSwapLevels = (Il2CppStructArray<int>) args.iconSwapLevels;
                // The icon swaps follow the same rule, cast to
                // Il2CppReferenceArray<SpriteReference>. iconSwapLevels and defaultIconSwaps are
                // copied independently, so one can be set without the other.
                if (args.defaultIconSwaps != null!) model.defaultIconSwaps = (Il2CppReferenceArray<SpriteReference>) args.defaultIconSwaps;

            args.OnCreate(model);

            return model;
        }
    }
}
