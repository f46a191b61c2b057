/*
 * Builds a VisionModel from fourteen constructor values covering unlock level, icon, mana cost,
 * placement prefab, animation states, effects, sound, duration and cooldown. Four more fields
 * (spellType, locsId, iconSwapLevels and defaultIconSwaps) are applied after construction when
 * set, and then OnCreate runs.
 */
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.CorvusSpells.Instant;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateVisionModelExt
{
    public static VisionModel Create() => new CreateVisionModelExt.Args();
    public static VisionModel Create(CreateVisionModelExt.Args args) => args;
    public class Args : ModelArgs<VisionModel>
    {
        public static implicit operator VisionModel(Args args)
        {
            // The constructor order is name, unlocksAtLevel, defaultIcon, initialManaCost,
            // placingPrefabReference, the two animation states, corvusEffectModel,
            // spiritEffectModel, soundModel, the two during-effect models, duration, cooldown.
            var result = new VisionModel(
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
                args.cooldown
                );
            // A spellType backed by 0, which is the default, leaves the model's value unchanged;
            // any other member is written.
            if (args.spellType != 0)
                result.spellType = args.spellType;
            
            // locsId defaults to an empty string rather than null, so this copy runs unless the
            // caller sets it to null explicitly.
            if (args.locsId != null)
                result.locsId = args.locsId;
            
            // The two icon-swap arrays default to null and are copied only when supplied. Each is
            // checked on its own, so one can be given without the other.
            if (args.iconSwapLevels != null)
                result.iconSwapLevels = args.iconSwapLevels;
            
            if (args.defaultIconSwaps != null)
                result.defaultIconSwaps = args.defaultIconSwaps;
            args.OnCreate(result);
            return result;
        }
            
        public float duration { get; set; } = 0;

        public float cooldown { get; set; } = 0;

        public int initialManaCost { get; set; } = 0;

        public PrefabReference placingPrefabReference { get; set; } = new()
        {
            guidRef = "",
        };

        public CorvusSpellType spellType { get; set; } = 0;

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

        public SpriteReference defaultIcon { get; set; } = new()
        {
            guidRef = "",
        };

        public SpriteReference[] defaultIconSwaps { get; set; } = null;
    }
}
