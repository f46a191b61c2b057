/*
 * Builds SpawnPowerAtLocationModel instances from an Args object holding a power id, enable
 * options and a location. The implicit conversion calls the three-argument constructor, then
 * writes name onto the model because that constructor takes no name. It then passes the model to
 * OnCreate. Both Create overloads only trigger this conversion.
 */
using BTD_Mod_Helper.Api.ModOptions;
using BTD_Mod_Helper.Extensions;
using BTD_Mod_Helper.Helpers;
using BTD_Mod_Helper.UI;
using Il2CppAssets.Scripts.Data.Behaviors.Simulations;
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
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnPowerAtLocationModelExt
{
    
    /// <summary>
    /// A default Args gives an empty powerId, null enableOptions and a location left at its type's
    /// default.
    /// </summary>
    public static SpawnPowerAtLocationModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return, building a new model each time.
    /// </summary>
    public static SpawnPowerAtLocationModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base but is not a constructor input here.
    /// </summary>
    public class Args : ModelArgs<SpawnPowerAtLocationModel>
    {
        
        public string powerId { get; set; } = "";
        
        /// <summary>
        /// Null unless assigned, and passed to the constructor as is.
        /// </summary>
        public EnableOptions enableOptions { get; set; } = null;

        /// <summary>
        /// Has no initializer, so it stays at its type's default unless set.
        /// </summary>
        public Vector2 location { get; set; }

        /// <summary>
        /// Order: construct, optionally set name, call OnCreate, return.
        /// </summary>
        public static implicit operator SpawnPowerAtLocationModel(Args args)
        {
            // Only three inputs reach the constructor: powerId, enableOptions and location.
            var model =  new SpawnPowerAtLocationModel(args.powerId, args.enableOptions, args.location);
            // A null name skips the write and leaves the constructor's value. Any non-null name,
            // empty included, overwrites it.
            if (args.name != null) model.name = args.name;
            // Called last, so OnCreate sees the name already applied.
            args.OnCreate(model);
            return model;
        }
    }
}
