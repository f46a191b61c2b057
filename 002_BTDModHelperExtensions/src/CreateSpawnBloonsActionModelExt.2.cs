/*
 * Builds SpawnBloonsActionModel instances from a settable argument object. Args holds one property
 * for each constructor input, with defaults of empty strings, null curve arrays, zero numbers and
 * false. Its implicit conversion calls the model constructor with all of them, hands the finished
 * model to OnCreate and returns it. Both Create overloads only trigger that conversion, so every
 * model is built on the same path whether or not the caller supplies Args.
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
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnBloonsActionModelExt
{
    
    /// <summary>
    /// Converts a fresh Args, so the model gets every default: spawnCount 0, empty bossName,
    /// bloonType and actionId, and null curve arrays.
    /// </summary>
    public static SpawnBloonsActionModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// The return statement converts args through the implicit operator below. Each call runs a new
    /// constructor, so passing the same Args twice gives two separate models built from equal
    /// inputs.
    /// </summary>
    public static SpawnBloonsActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name and OnCreate come from the ModelArgs base. name is the first constructor argument here.
    /// </summary>
    public class Args : ModelArgs<SpawnBloonsActionModel>
    {
        
        /// <summary>
        /// Declared first but passed as the last constructor argument, so the order of these
        /// properties does not follow the constructor signature.
        /// </summary>
        public string bossName { get; set; } = "";
        
        public string bloonType { get; set; } = "";
        
        public int spawnCount { get; set; }
        
        public float spawnOverTime { get; set; }
        
        public float spawnDistAhead { get; set; }
        
        public float spawnTrackMin { get; set; }
        
        public float spawnTrackMax { get; set; }
        
        public float animationLength { get; set; }
        
        public bool invulnerableWhileAnimating { get; set; }
        
        public float healthPercentOfSelf { get; set; }
        
        public float healthOverride { get; set; }
        
        /// <summary>
        /// Null by default and passed through as is, so the constructor receives null unless the
        /// caller assigns an array. moabAnimCurveIds behaves the same way.
        /// </summary>
        public string[] animCurveIds { get; set; } = null;
        
        public string[] moabAnimCurveIds { get; set; } = null;
        
        public string actionId { get; set; } = "";

        /// <summary>
        /// Runs on every conversion from Args, including the return statements of both Create
        /// overloads. Nothing is assigned after construction except through OnCreate.
        /// </summary>
        public static implicit operator SpawnBloonsActionModel(Args args)
        {
            // Arguments are positional: the two curve arrays come before animationLength, and
            // healthOverride comes before bossName. Adding or reordering a property must keep this
            // call matched to the constructor, and several neighbouring floats would still compile
            // if they were swapped.
            var model =  new SpawnBloonsActionModel(args.name, args.actionId, args.bloonType, args.spawnCount,
                args.spawnOverTime, args.spawnDistAhead, args.spawnTrackMin, args.spawnTrackMax, args.animCurveIds,
                args.moabAnimCurveIds, args.animationLength, args.invulnerableWhileAnimating, args.healthPercentOfSelf,
                args.healthOverride, args.bossName);
            // OnCreate runs only after the constructor returns, so whatever it does sees a model
            // that already holds every argument value.
            args.OnCreate(model);
            return model;
        }
    }
}
