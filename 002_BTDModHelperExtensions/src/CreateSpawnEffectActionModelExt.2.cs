/*
 * Builds SpawnEffectActionModel instances from an Args object. The implicit conversion passes
 * name, the prefab reference and the lifespan to the constructor. It then writes entityEventIndex
 * onto the model only when it is non-zero, and finally calls OnCreate. Both Create overloads only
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

public static class CreateSpawnEffectActionModelExt
{
    
    /// <summary>
    /// A default Args gives lifespan 0, entityEventIndex 0 and its own empty-guid PrefabReference.
    /// </summary>
    public static SpawnEffectActionModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Conversion on return. Each call constructs a new model.
    /// </summary>
    public static SpawnEffectActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name comes from the ModelArgs base and is the first constructor argument.
    /// </summary>
    public class Args : ModelArgs<SpawnEffectActionModel>
    {
        
        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// object rather than one shared between instances.
        /// </summary>
        public PrefabReference prefabReference { get; set; } = new PrefabReference { guidRef = "" };
        
        public float lifespan { get; set; }
        
        /// <summary>
        /// Not a constructor input. It reaches the model only through the conditional write in the
        /// conversion.
        /// </summary>
        public int entityEventIndex { get; set; }

        /// <summary>
        /// Order: construct, optionally set entityEventIndex, call OnCreate, return.
        /// </summary>
        public static implicit operator SpawnEffectActionModel(Args args)
        {
            var model =  new SpawnEffectActionModel(args.name, args.prefabReference, args.lifespan);
            // With 4 the model's index becomes 4. With 0 the write is skipped, so the model keeps
            // the value its constructor left rather than being set to 0 explicitly.
            if (args.entityEventIndex != 0)model.entityEventIndex = args.entityEventIndex;
            // Runs after the optional write, so OnCreate sees the final entityEventIndex.
            args.OnCreate(model);
            return model;
        }
    }
}
