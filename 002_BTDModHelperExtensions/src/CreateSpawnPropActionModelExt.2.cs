/*
 * Builds SpawnPropActionModel instances from an Args object holding a prop name and an entity
 * event index. The implicit conversion passes name and propName to the constructor, writes
 * entityEventIndex only when it is non-zero, then calls OnCreate. Both Create overloads only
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
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnPropActionModelExt
{
    
    /// <summary>
    /// A default Args gives an empty propName and entityEventIndex 0, so the index write is
    /// skipped.
    /// </summary>
    public static SpawnPropActionModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return. Each call constructs a new model.
    /// </summary>
    public static SpawnPropActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Carries two properties. name comes from the ModelArgs base.
    /// </summary>
    public class Args : ModelArgs<SpawnPropActionModel>
    {
        
        /// <summary>
        /// Passed as the second constructor argument, after name. Both are strings, so swapping
        /// them would still compile.
        /// </summary>
        public string propName { get; set; } = "";
        
        /// <summary>
        /// Not a constructor input. It reaches the model only through the conditional write.
        /// </summary>
        public int entityEventIndex { get; set; }

        /// <summary>
        /// Order: construct, optionally set the index, call OnCreate, return.
        /// </summary>
        public static implicit operator SpawnPropActionModel(Args args)
        {
            var model =  new SpawnPropActionModel(args.name, args.propName);
            // A value of 2 sets the model's index to 2. A value of 0 skips the write, leaving
            // whatever the constructor set instead of writing 0.
            if (args.entityEventIndex != 0)model.entityEventIndex = args.entityEventIndex;
            // Called after the optional write, so OnCreate sees the final index.
            args.OnCreate(model);
            return model;
        }
    }
}
