/*
 * Builds a RateMultiplierPerTowerModel, whose constructor takes no name. The counting flags,
 * bonus, cap, buff names and mutation flag go in first, and showBuffIcon and name are assigned
 * afterwards only when set. OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRateMultiplierPerTowerModelExt
{
    public static RateMultiplierPerTowerModel Create()
    {
        return new Args();
    }

    public static RateMultiplierPerTowerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RateMultiplierPerTowerModel>
    {
        public bool countUnique { get; set; } = false;
        public bool disableOnDuplicate { get; set; } = false;
        public float rateMultiplierBonus { get; set; } = 0;
        public int towerBonusCap { get; set; } = 0;
        public bool showBuffIcon { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public bool onlyShowBuffIfMutated { get; set; } = false;

        public static implicit operator RateMultiplierPerTowerModel(Args args)
        {
            // The constructor receives the bonus before the cap. towerBonusCap defaults to 0 and
            // is passed as is.
            var result = new RateMultiplierPerTowerModel(args.countUnique, args.disableOnDuplicate,
                args.rateMultiplierBonus, args.towerBonusCap, args.buffLocsName, args.buffIconName,
                args.onlyShowBuffIfMutated);
            if (args.showBuffIcon) result.showBuffIcon = args.showBuffIcon;
            // The name is applied after construction, and only when it is non-null, because the
            // constructor has no name parameter.
            if (args.name != null) result.name = args.name;

            args.OnCreate(result);
            return result;
        }
    }
}
