/*
 * Builds SpearModel instances from an Args object with many spell settings: attack, mana costs and
 * drain interval, prefab and icon references, animation states, effect and sound models, and icon
 * swap data. The implicit conversion passes name and sixteen properties to the constructor. It
 * then writes spellType, locsId, iconSwapLevels and defaultIconSwaps only when each differs from
 * its default or from null, and finally calls OnCreate. Both Create overloads only trigger this
 * conversion.
 */
using BTD_Mod_Helper.Api.ModOptions;
using BTD_Mod_Helper.Extensions;
using BTD_Mod_Helper.Helpers;
using BTD_Mod_Helper.UI;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.Powers;
using Il2CppAssets.Scripts.Models.Profile;
using Il2CppAssets.Scripts.Models.Simulation;
using Il2CppAssets.Scripts.Models.Simulation.Bloons;
using Il2CppAssets.Scripts.Models.Simulation.Objects;
using Il2CppAssets.Scripts.Models.Simulation.Upgrades;
using Il2CppAssets.Scripts.Models.Simulation.GroupBloonGenerator;
using Il2CppAssets.Scripts.Models.Simulation.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.Simulation.StatusEffects;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppAssets.Scripts.Models.Entities.Spawner;
using Il2CppAssets.Scripts.Models.Map.GroupBloonGenerator.Behaviors;
using Il2CppAssets.Scripts.Models.Steam;
using Il2CppAssets.Scripts.Models.Store;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Filters;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Lighting;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Pets;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Usable;
using Il2CppAssets.Scripts.Models.Unity;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Simulation.Track;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors;
using Il2CppAssets.Scripts.Unity.Bridge;
using Il2CppAssets.Scripts.Unity.Map;
using Il2CppAssets.Scripts.Simulation.Corvus;
using Il2CppAssets.Scripts.Models.CorvusSpells;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpearModelExt
{
    
    /// <summary>
    /// A default Args still writes locsId, because its empty default is non-null. The other three
    /// optional writes are skipped.
    /// </summary>
    public static SpearModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return. Each call constructs a new model.
    /// </summary>
    public static SpearModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base and is the first constructor argument.
    /// </summary>
    public class Args : ModelArgs<SpearModel>
    {
        
        /// <summary>
        /// Null unless assigned. It is passed as the last constructor argument.
        /// </summary>
        public AttackModel attack { get; set; } = null;
        
        /// <summary>
        /// Passed after soundModel, with manaDrainInterval and reapplyOnUpgrade following it.
        /// </summary>
        public int ongoingManaCost { get; set; }
        
        public float manaDrainInterval { get; set; }
        
        public bool reapplyOnUpgrade { get; set; }
        
        /// <summary>
        /// Passed fourth, right after defaultIcon, even though it is declared after
        /// reapplyOnUpgrade.
        /// </summary>
        public int initialManaCost { get; set; }
        
        /// <summary>
        /// The initializer runs per Args instance, so each Args gets its own PrefabReference
        /// object. defaultIcon does the same with SpriteReference.
        /// </summary>
        public PrefabReference placingPrefabReference { get; set; } = new PrefabReference { guidRef = "" };
        
        /// <summary>
        /// Not a constructor input. It is written only when it differs from the enum's default
        /// value.
        /// </summary>
        public CorvusSpellType spellType { get; set; } = default;
        
        /// <summary>
        /// Passed second, right after name.
        /// </summary>
        public int unlocksAtLevel { get; set; }
        
        /// <summary>
        /// corvusAnimationState and spiritAnimationState are both ints in adjacent positions, so
        /// swapping them would compile.
        /// </summary>
        public int corvusAnimationState { get; set; }
        
        public int spiritAnimationState { get; set; }
        
        /// <summary>
        /// The four EffectModel properties share a type. The constructor takes corvus and spirit
        /// effects before soundModel, and the two effect-during models after reapplyOnUpgrade.
        /// </summary>
        public EffectModel corvusEffectModel { get; set; } = null;
        
        public EffectModel spiritEffectModel { get; set; } = null;
        
        public SoundModel soundModel { get; set; } = null;
        
        public EffectModel effectDuringCorvusModel { get; set; } = null;
        
        public EffectModel effectDuringSpiritModel { get; set; } = null;
        
        /// <summary>
        /// Not a constructor input. Its empty default is non-null, so it is written on every
        /// conversion unless the caller sets it to null.
        /// </summary>
        public string locsId { get; set; } = "";
        
        /// <summary>
        /// Not a constructor input. It is written only when non-null, and so is defaultIconSwaps.
        /// Their lengths are not compared here.
        /// </summary>
        public int[] iconSwapLevels { get; set; } = null;
        
        public SpriteReference defaultIcon { get; set; } = new SpriteReference { guidRef = "" };
        
        public SpriteReference[] defaultIconSwaps { get; set; } = null;

        /// <summary>
        /// Order: construct with sixteen arguments, apply the four conditional writes, call
        /// OnCreate, return.
        /// </summary>
        public static implicit operator SpearModel(Args args)
        {
            // The argument order does not follow the declaration order, so match this call to the
            // constructor signature when editing. Adjacent arguments of the same type, such as the
            // two animation states or the effect models, would still compile if swapped.
            var model =  new SpearModel(args.name, args.unlocksAtLevel, args.defaultIcon, args.initialManaCost,
                args.placingPrefabReference, args.corvusAnimationState, args.spiritAnimationState,
                args.corvusEffectModel, args.spiritEffectModel, args.soundModel, args.ongoingManaCost,
                args.manaDrainInterval, args.reapplyOnUpgrade, args.effectDuringCorvusModel,
                args.effectDuringSpiritModel, args.attack);
            // Leaving spellType at its default skips the write and keeps the constructor's value.
            if (args.spellType != default(CorvusSpellType))model.spellType = args.spellType;
            // Because locsId defaults to an empty non-null string, this write happens unless
            // locsId is explicitly null.
            if (args.locsId != null)model.locsId = args.locsId;
            if (args.iconSwapLevels != null)model.iconSwapLevels = args.iconSwapLevels;
            if (args.defaultIconSwaps != null)model.defaultIconSwaps = args.defaultIconSwaps;
            // Runs after all conditional writes, so OnCreate sees the final spell settings.
            args.OnCreate(model);
            return model;
        }
    }
}
