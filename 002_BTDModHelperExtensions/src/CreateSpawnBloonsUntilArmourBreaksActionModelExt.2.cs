/*
 * Produces SpawnBloonsUntilArmourBreaksActionModel instances from an Args object. Args carries the
 * constructor inputs with defaults of false, zero and empty strings. Its implicit conversion
 * passes name and every property to the constructor in one call, then runs OnCreate on the result.
 * No field is written after construction, so the constructor alone decides how each input is
 * stored.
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

public static class CreateSpawnBloonsUntilArmourBreaksActionModelExt
{
    
    /// <summary>
    /// Builds a model from an all-default Args: both flags false, numbers 0, and bloonType and
    /// actionId empty.
    /// </summary>
    public static SpawnBloonsUntilArmourBreaksActionModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion happens on return, and each call constructs a new model.
    /// </summary>
    public static SpawnBloonsUntilArmourBreaksActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base and becomes the first constructor argument.
    /// </summary>
    public class Args : ModelArgs<SpawnBloonsUntilArmourBreaksActionModel>
    {
        
        /// <summary>
        /// This flag and inheritImmunityFromParent are both bools defaulting to false, so only
        /// their positions in the constructor call tell them apart.
        /// </summary>
        public bool performActionOnSpawn { get; set; }
        
        public string bloonType { get; set; } = "";
        
        public float timeBetweenSpawns { get; set; }
        
        public bool inheritImmunityFromParent { get; set; }
        
        /// <summary>
        /// Passed straight through as an int, 0 by default, with no range check here.
        /// </summary>
        public int initialSpawnPackSize { get; set; }
        
        public string actionId { get; set; } = "";

        /// <summary>
        /// The only path from Args to a model. The Create overloads both end up here.
        /// </summary>
        public static implicit operator SpawnBloonsUntilArmourBreaksActionModel(Args args)
        {
            // Argument order differs from declaration order: name and actionId lead, then
            // performActionOnSpawn, bloonType, timeBetweenSpawns, inheritImmunityFromParent and
            // initialSpawnPackSize. Swapping name with actionId, or one bool flag with the other,
            // would still compile, so keep this list aligned with the constructor.
            var model =  new SpawnBloonsUntilArmourBreaksActionModel(args.name, args.actionId,
                args.performActionOnSpawn, args.bloonType, args.timeBetweenSpawns, args.inheritImmunityFromParent,
                args.initialSpawnPackSize);
            // Runs after construction, so OnCreate sees every argument already applied.
            args.OnCreate(model);
            return model;
        }
    }
}
