/*
 * Builds SpawnPropOnRoundOrTriggerModel instances from an Args object holding a trigger id, an
 * array of prop index strings, an array of rounds and an AllAbilities flag. The implicit
 * conversion calls the three-argument constructor. It then writes AllAbilities only when it is
 * true and name only when it is non-null, and finally calls OnCreate. Both Create overloads only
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
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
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

public static class CreateSpawnPropOnRoundOrTriggerModelExt
{
    
    /// <summary>
    /// A default Args gives an empty triggerId, null arrays and AllAbilities false, so neither
    /// optional write happens.
    /// </summary>
    public static SpawnPropOnRoundOrTriggerModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return, building a new model per call.
    /// </summary>
    public static SpawnPropOnRoundOrTriggerModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base and is not a constructor input here.
    /// </summary>
    public class Args : ModelArgs<SpawnPropOnRoundOrTriggerModel>
    {
        
        public string triggerId { get; set; } = "";
        
        /// <summary>
        /// Null unless assigned and passed as is. Its length is not compared with rounds here.
        /// </summary>
        public string[] prePlacePropIndexs { get; set; } = null;
        
        /// <summary>
        /// Null by default. The constructor receives null unless an array is assigned.
        /// </summary>
        public int[] rounds { get; set; } = null;
        
        /// <summary>
        /// Not a constructor input. It reaches the model only through the conditional write below.
        /// </summary>
        public bool AllAbilities { get; set; } = false;

        /// <summary>
        /// Order: construct, set AllAbilities if true, set name if non-null, call OnCreate.
        /// </summary>
        public static implicit operator SpawnPropOnRoundOrTriggerModel(Args args)
        {
            // The prop index array sits between triggerId and rounds.
            var model =  new SpawnPropOnRoundOrTriggerModel(args.triggerId, args.prePlacePropIndexs, args.rounds);
            // False, the default, skips the write and keeps the constructor's value. This path can
            // therefore turn the flag on but never write false.
            if (args.AllAbilities)model.AllAbilities = args.AllAbilities;
            // A null name keeps the constructor's value. Any non-null name overwrites it.
            if (args.name != null) model.name = args.name;
            // Runs after both optional writes, so OnCreate sees their results.
            args.OnCreate(model);
            return model;
        }
    }
}
