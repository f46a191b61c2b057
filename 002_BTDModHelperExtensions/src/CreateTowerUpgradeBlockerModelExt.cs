/*
 * Builds a TowerUpgradeBlockerModel. The constructor receives the three per-path maxima, blockId
 * and blockAllUpgrades, and an explicit pathMaxes array, when one is given, then replaces the
 * model's pathMaxes.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerUpgradeBlockerModelExt
{
    public class Args : ModelArgs<TowerUpgradeBlockerModel>
    {
        public int path1Max { get; set; }
        public int path2Max { get; set; }
        public int path3Max { get; set; }
        
        /// <summary>
        /// When set, this is assigned after construction and overwrites the model's pathMaxes; left
        /// null, the constructor's value stays.
        /// </summary>
        public int[]? pathMaxes { get; set; }
        public string blockId { get; set; } = "";
        public bool blockAllUpgrades { get; set; }

        public static implicit operator TowerUpgradeBlockerModel(Args args)
        {
            var model = new TowerUpgradeBlockerModel(args.name, args.path1Max, args.path2Max, args.path3Max,
                args.blockId, args.blockAllUpgrades);
            if (args.pathMaxes != null) model.pathMaxes = args.pathMaxes;
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerUpgradeBlockerModel Create() => new Args();
    public static TowerUpgradeBlockerModel Create(Args args) => args;
}
