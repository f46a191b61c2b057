/*
 * Builds a GeraldoChangeTowerBehaviorModel from an Args object. The conversion sends thirteen
 * values to the constructor in a fixed order, sets mutator only when one is given, and then passes
 * the model to OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGeraldoChangeTowerBehaviorModelExt
{
    public static GeraldoChangeTowerBehaviorModel Create() => new Args();
    public static GeraldoChangeTowerBehaviorModel Create(Args args) => args;


    public class Args : ModelArgs<GeraldoChangeTowerBehaviorModel>
    {
        public string targetTowerBaseId { get; set; } = "";
        /// <summary>
        /// path1TierMax to path3TierMax are passed as a group before resultingTowerName; the
        /// resultingPath values are passed later, after upgradedTowerUnlockedAt.
        /// </summary>
        public int path1TierMax { get; set; } = 0;
        public int path2TierMax { get; set; } = 0;
        public int path3TierMax { get; set; } = 0;
        public string resultingTowerName { get; set; } = "";
        /// <summary>
        /// Each Args gets its own PrefabReference instance, so this default is never null.
        /// </summary>
        public PrefabReference effectAtTowerId { get; set; } = new() { guidRef = "" };
        public string upgradedTowerName { get; set; } = "";
        public int upgradedTowerUnlockedAt { get; set; } = 0;
        public int resultingPath1TierMax { get; set; } = 0;
        public int resultingPath2TierMax { get; set; } = 0;
        public int resultingPath3TierMax { get; set; } = 0;
        public string upgradeBlockId { get; set; } = "";
        public GeraldoChangeTowerBehaviorModel.UpgradeBlockerMutator mutator { get; set; } = null;
           
        public static implicit operator GeraldoChangeTowerBehaviorModel(Args args)
        {
            var model = new GeraldoChangeTowerBehaviorModel(args.name, args.targetTowerBaseId, args.path1TierMax, args.path2TierMax, args.path3TierMax, args.resultingTowerName, args.effectAtTowerId, args.upgradedTowerName, args.upgradedTowerUnlockedAt, args.resultingPath1TierMax, args.resultingPath2TierMax, args.resultingPath3TierMax, args.upgradeBlockId);
            // When mutator is null, the field is left as the constructor set it.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }
    }
}
