/*
 * Builds a TechAmbushBotSpawnerModel from an Args object whose settable properties stand in for
 * the constructor's parameters, so callers set only the ones they need. Both Create overloads go
 * through the implicit conversion in Args, which calls the constructor and then passes the new
 * model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;
public static class CreateTechAmbushBotSpawnerModelExt
{
    public static TechAmbushBotSpawnerModel Create() => new Args();
    
    /// <summary>
    /// Assigning args to the model type invokes the implicit operator below, and a null args throws
    /// there as soon as args.name is read.
    /// </summary>
    public static TechAmbushBotSpawnerModel Create(Args args)
    {
        TechAmbushBotSpawnerModel result = args;

        return result;
    }

    public class Args : ModelArgs<TechAmbushBotSpawnerModel>
    {
        public static implicit operator TechAmbushBotSpawnerModel(Args args)
        {
            var model = new TechAmbushBotSpawnerModel(
                name: args.name,
                tower: args.tower,
                targetDisplay: args.targetDisplay,
                targetDisplayInvalid: args.targetDisplayInvalid,
                withinTowerRange: args.withinTowerRange,
                spawnCooldown: args.spawnCooldown,
                towerLimit: args.towerLimit
            );
            args.OnCreate(model);
            return model;
        }

        public TowerModel tower { get; set; } = null;
        public bool withinTowerRange { get; set; } = false;
        public PrefabReference targetDisplay { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference targetDisplayInvalid { get; set; } = new PrefabReference { guidRef = "" };
        public float spawnCooldown { get; set; } = 0f;
        public int towerLimit { get; set; } = 0;
    }
}
