/*
 * Builds SpawnTombstoneBloonsActionModel instances from an Args object. Args carries a per-tier
 * array of bloon types, spawn count, timing, track range, animation settings and a boss name. Its
 * implicit conversion passes name and every property to the constructor in one call, then runs
 * OnCreate on the result. No field is written after construction, and both Create overloads only
 * trigger this conversion.
 */
using BTD_Mod_Helper.Api.ModOptions;
using BTD_Mod_Helper.Extensions;
using BTD_Mod_Helper.Helpers;
using BTD_Mod_Helper.UI;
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
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnTombstoneBloonsActionModelExt
{
    
    /// <summary>
    /// A default Args gives spawnCount 0, zero floats, false invulnerability, empty strings and
    /// null arrays.
    /// </summary>
    public static SpawnTombstoneBloonsActionModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return. Each call constructs a new model.
    /// </summary>
    public static SpawnTombstoneBloonsActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base and is the first constructor argument.
    /// </summary>
    public class Args : ModelArgs<SpawnTombstoneBloonsActionModel>
    {
        
        /// <summary>
        /// Declared first but passed as the last constructor argument.
        /// </summary>
        public string bossName { get; set; } = "";
        
        /// <summary>
        /// Null unless assigned. It is the third constructor argument, after name and actionId.
        /// </summary>
        public string[] bloonTypePerTombstoneTier { get; set; } = null;
        
        public int spawnCount { get; set; }
        
        public float spawnOverTime { get; set; }
        
        public float spawnDistAhead { get; set; }
        
        /// <summary>
        /// spawnTrackMin and spawnTrackMax are passed in that order. Their relative size is not
        /// checked here.
        /// </summary>
        public float spawnTrackMin { get; set; }
        
        public float spawnTrackMax { get; set; }
        
        public float animationLength { get; set; }
        
        /// <summary>
        /// Passed after animationLength and just before bossName.
        /// </summary>
        public bool invulnerableWhileAnimating { get; set; }
        
        /// <summary>
        /// Null by default and passed as is. moabAnimCurveIds behaves the same way and follows it.
        /// </summary>
        public string[] animCurveIds { get; set; } = null;
        
        public string[] moabAnimCurveIds { get; set; } = null;
        
        public string actionId { get; set; } = "";

        /// <summary>
        /// The only path from Args to a model.
        /// </summary>
        public static implicit operator SpawnTombstoneBloonsActionModel(Args args)
        {
            // Arguments are positional: the two curve arrays come before animationLength. Several
            // adjacent floats and string arrays share types, so a swap would compile. Keep this
            // list matched to the constructor when editing.
            var model =  new SpawnTombstoneBloonsActionModel(args.name, args.actionId, args.bloonTypePerTombstoneTier,
                args.spawnCount, args.spawnOverTime, args.spawnDistAhead, args.spawnTrackMin, args.spawnTrackMax,
                args.animCurveIds, args.moabAnimCurveIds, args.animationLength, args.invulnerableWhileAnimating,
                args.bossName);
            // Runs after construction, with every value already applied.
            args.OnCreate(model);
            return model;
        }
    }
}
