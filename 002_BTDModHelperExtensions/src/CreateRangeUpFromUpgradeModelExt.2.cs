/*
 * Builds a RangeUpFromUpgradeModel from a per-upgrade range amount, an upgrade tier and path, and
 * a tower base id, all passed straight to the constructor in declaration order. Create() uses the
 * zero and empty-string defaults.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeUpFromUpgradeModelExt
{
    public static RangeUpFromUpgradeModel Create() => new Args();
    public static RangeUpFromUpgradeModel Create(Args args) => args;
    public class Args : ModelArgs<RangeUpFromUpgradeModel>
    {
        public float rangePerUpgrade { get; set; } = 0;
        public int upgradeTier { get; set; } = 0;
        public int upgradePath { get; set; } = 0;
        public string towerBaseId { get; set; } = "";
        public static implicit operator RangeUpFromUpgradeModel(Args args)
        {
            var instance = new RangeUpFromUpgradeModel(args.name, args.rangePerUpgrade, args.upgradeTier, args.upgradePath, args.towerBaseId);
            args.OnCreate(instance);
            return instance;
        }
    }
}
