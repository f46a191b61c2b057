/*
 * Builds SpawnBloonsOnRoundModel instances from an Args object holding a bloon id, a count, an
 * optional array of track distances and a round. The implicit conversion calls the four-argument
 * constructor. Because that constructor takes no name, it then writes name onto the model and
 * passes the model to OnCreate. Both Create overloads only trigger this conversion.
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

public static class CreateSpawnBloonsOnRoundModelExt
{
    
    /// <summary>
    /// A default Args gives an empty bloonId, count 0, round 0 and null distances.
    /// </summary>
    public static SpawnBloonsOnRoundModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// The conversion happens on return, and each call constructs a new model.
    /// </summary>
    public static SpawnBloonsOnRoundModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// name is not a constructor input for this model, so it is handled separately in the
    /// conversion below.
    /// </summary>
    public class Args : ModelArgs<SpawnBloonsOnRoundModel>
    {
        
        public string bloonId { get; set; } = "";
        
        public int count { get; set; }
        
        /// <summary>
        /// Null by default, so the constructor receives null unless an array is assigned. Its
        /// length is not compared with count here.
        /// </summary>
        public float[] distanceAlongTrack { get; set; } = null;
        
        public int round { get; set; }

        /// <summary>
        /// Order: construct, optionally set name, call OnCreate, return.
        /// </summary>
        public static implicit operator SpawnBloonsOnRoundModel(Args args)
        {
            // Only four inputs reach the constructor. Two ints sit in the second and fourth
            // positions, so swapping count and round would still compile.
            var model =  new SpawnBloonsOnRoundModel(args.bloonId, args.count, args.distanceAlongTrack, args.round);
            // A null name skips the write and keeps whatever the constructor set. Any non-null
            // value overwrites it, including an empty string.
            if (args.name != null) model.name = args.name;
            // Called last, after both the constructor and the optional name write.
            args.OnCreate(model);
            return model;
        }
    }
}
