/*
 * Builds a RangeUpFromUpgradeModel from a per-upgrade range amount, an upgrade tier, an upgrade
 * path and a tower base id. All of them are passed to the constructor before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeUpFromUpgradeModelExt
{
    public static RangeUpFromUpgradeModel Create()
    {
        return new Args();
    }

    public static RangeUpFromUpgradeModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeUpFromUpgradeModel>
    {
        public float rangePerUpgrade { get; set; } = 0;
        public int upgradeTier { get; set; } = 0;
        public int upgradePath { get; set; } = 0;
        public string towerBaseId { get; set; } = "";

        public static implicit operator RangeUpFromUpgradeModel(Args args)
        {
            // Tier comes before path in this call, matching the property order. Both are plain
            // ints and are not range-checked here.
            var result = new RangeUpFromUpgradeModel(args.name, args.rangePerUpgrade, args.upgradeTier, args.upgradePath,
                args.towerBaseId);

            args.OnCreate(result);
            return result;
        }
    }
}
