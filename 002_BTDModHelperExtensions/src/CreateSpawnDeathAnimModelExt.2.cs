/*
 * Builds SpawnDeathAnimModel instances from an Args object holding a spawn trigger label and
 * length and a death trigger label and length. The implicit conversion passes name and all four
 * values to the constructor, then hands the model to OnCreate. Both Create overloads only trigger
 * this conversion, so defaults and caller values follow the same path.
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

public static class CreateSpawnDeathAnimModelExt
{
    
    /// <summary>
    /// A default Args gives empty labels and lengths of 0 for both spawn and death.
    /// </summary>
    public static SpawnDeathAnimModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return, building a new model on each call.
    /// </summary>
    public static SpawnDeathAnimModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base. The four properties pair a label with a length.
    /// </summary>
    public class Args : ModelArgs<SpawnDeathAnimModel>
    {
        
        /// <summary>
        /// Empty by default and passed unchanged, alongside spawnAnimLength, which starts at 0.
        /// </summary>
        public string spawnAnimTrigLabel { get; set; } = "";
        
        public float spawnAnimLength { get; set; }
        
        /// <summary>
        /// Mirrors spawnAnimTrigLabel for the death side, and deathAnimLength mirrors
        /// spawnAnimLength.
        /// </summary>
        public string deathAnimTrigLabel { get; set; } = "";
        
        public float deathAnimLength { get; set; }

        /// <summary>
        /// Nothing is assigned after construction except through OnCreate.
        /// </summary>
        public static implicit operator SpawnDeathAnimModel(Args args)
        {
            // Labels and lengths alternate: spawn label, spawn length, death label, death length.
            // The two strings share a type and so do the two floats, so swapping the spawn and
            // death values would compile without error.
            var model =  new SpawnDeathAnimModel(args.name, args.spawnAnimTrigLabel, args.spawnAnimLength,
                args.deathAnimTrigLabel, args.deathAnimLength);
            // Runs last, after all four values have reached the constructor.
            args.OnCreate(model);
            return model;
        }
    }
}
