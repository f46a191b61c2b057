/*
 * Builds an AddMakeshiftAreaModel from named, defaulted properties instead of one long positional
 * constructor call. Callers fill an Args object. Converting it to the model, either implicitly or
 * through Create, passes every property to the constructor and then hands the result to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddMakeshiftAreaModelExt
    {
        
        /// <summary>
        /// Converts an all-default Args, so points and the filter arrays reach the constructor as
        /// null and every flag as false.
        /// </summary>
        public static AddMakeshiftAreaModel Create() => new Args();

        public static AddMakeshiftAreaModel Create(Args args) => args;

        public class Args : ModelArgs<AddMakeshiftAreaModel>
        {

            public Vector3[] points { get; set; } = null;

            public AreaType newAreaType { get; set; } = default;

            public string[] filterInTowerSizes { get; set; } = null;

            public TowerSet[] filterInTowerSets { get; set; } = null;

            public string[] filterOutSpecificTowers { get; set; } = null;

            public float renderHeightOffset { get; set; } = 0;

            public bool ignoreZAxisTowerCollision { get; set; } = false;

            public bool destroyTowersOnAreaWhenSold { get; set; } = false;

            public bool dontDestroyTowersWhenAreaChanges { get; set; } = false;

            public bool lockedArea { get; set; } = false;

            public bool prohibitTrackPlacement { get; set; } = false;

            public static implicit operator AddMakeshiftAreaModel(Args args)
            {
                // Arguments follow the constructor's parameter order, not the order the properties
                // are declared in; filterInTowerSets, for example, goes ninth, after
                // destroyTowersOnAreaWhenSold.
                var model = new AddMakeshiftAreaModel(
                    args.name,
                    args.points,
                    args.newAreaType,
                    args.filterInTowerSizes,
                    args.renderHeightOffset,
                    args.ignoreZAxisTowerCollision,
                    args.filterOutSpecificTowers,
                    args.destroyTowersOnAreaWhenSold,
                    args.filterInTowerSets,
                    args.dontDestroyTowersWhenAreaChanges,
                    args.lockedArea,
                    args.prohibitTrackPlacement);
                
                // Runs only after construction, so OnCreate receives the fully built model.
                args.OnCreate(model);
                return model;
            }
        }
    }
}
