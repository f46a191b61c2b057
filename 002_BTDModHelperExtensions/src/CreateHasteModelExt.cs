/*
 * Turns a set of HasteModel arguments into a model. The implicit conversion passes sixteen values
 * to the constructor, then assigns four more fields, each only when the caller has moved it off
 * its default. Both Create overloads return an Args and rely on that conversion, so every call
 * builds a fresh model. OnCreate runs last, after all fields are set, so a callback sees the
 * finished model.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHasteModelExt
{
    /// <summary>
    /// With no arguments every value is at its default: for example zero duration and cooldown, and
    /// null effect and sound models.
    /// </summary>
    public static HasteModel Create() => new Args();

    public static HasteModel Create(Args args) => args;

    public class Args : ModelArgs<HasteModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float orbitSpeedMultiplier { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float turnSpeedMultiplier { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float duration { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float cooldown { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int initialManaCost { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: new PrefabReference { guidRef = "" })
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new() { guidRef = "" };

        /// <summary>
        /// Argument accessor (default: default)
        /// </summary>
        public Il2CppAssets.Scripts.Simulation.Corvus.TowerManager.CorvusSpellType spellType { get; set; } = default;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int unlocksAtLevel { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int corvusAnimationState { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int spiritAnimationState { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public EffectModel corvusEffectModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public EffectModel spiritEffectModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public SoundModel soundModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public EffectModel effectDuringCorvusModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public EffectModel effectDuringSpiritModel { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string locsId { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public int[] iconSwapLevels { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: new SpriteReference { guidRef = "" })
        /// </summary>
        public SpriteReference defaultIcon { get; set; } = new() { guidRef = "" };

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public SpriteReference[] defaultIconSwaps { get; set; } = null;

        public static implicit operator HasteModel(Args args)
        {
            // The constructor's parameter order is not the property order above: unlocksAtLevel
            // and defaultIcon come right after name, and the two speed multipliers come last. A
            // new argument must go in by its constructor position, not by where its property is
            // declared.
            var model = new HasteModel(args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost,
                args.placingPrefabReference, args.corvusAnimationState, args.spiritAnimationState,
                args.corvusEffectModel, args.spiritEffectModel, args.soundModel,
                args.effectDuringCorvusModel, args.effectDuringSpiritModel, args.duration, args.cooldown,
                args.orbitSpeedMultiplier, args.turnSpeedMultiplier);
            // Because this compares with default, a spellType equal to the enum's zero value is
            // never written, and the model keeps whatever the constructor left.
            if (args.spellType != default) model.spellType = args.spellType;
            // locsId defaults to an empty string, not null, so this assignment runs on every
            // conversion unless the caller sets locsId to null.
            if (args.locsId != null) model.locsId = args.locsId;
            // A null iconSwapLevels skips the assignment and leaves the model's own array;
            // otherwise the int array is cast to the interop struct array.
            if (args.iconSwapLevels != null) model.iconSwapLevels = (Il2CppStructArray<int>)args.iconSwapLevels;
            // The same null rule applies to the icon swaps, which use the reference-array type
            // because SpriteReference is an object type, not a value type.
            if (args.defaultIconSwaps != null)
                model.defaultIconSwaps = (Il2CppReferenceArray<SpriteReference>)args.defaultIconSwaps;
            args.OnCreate(model);
            return model;
        }
    }
}
