/*
 * Builds a CashPerTowerInRangeModel from named Args. The implicit conversion forwards every value
 * to the constructor and then calls OnCreate. Create() alone passes null towerIds and
 * extraCashPerTier, zero amounts and multipliers, and a fresh PrefabReference.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashPerTowerInRangeModelExt
{
    public static CashPerTowerInRangeModel Create()
    {
        return new Args();
    }

    public static CashPerTowerInRangeModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashPerTowerInRangeModel>
    {
        public string[] towerIds { get; set; } = null!;

        public float baseCash { get; set; } = 0;

        public float[] extraCashPerTier { get; set; } = null!;

        public float rangeIncrease { get; set; } = 0;

        public float maxCashGeneration { get; set; } = 0;

        public PrefabReference textAssetId { get; set; } = new() {guidRef = ""};

        public float textLifespan { get; set; } = 0;

        public float badPopMultiplier { get; set; } = 0;

        public float bossSkullMultiplier { get; set; } = 0;

        public static implicit operator CashPerTowerInRangeModel(Args args)
        {
            // Argument order follows the constructor, not the property list: badPopMultiplier and
            // bossSkullMultiplier go before textAssetId and textLifespan. Reordering the float
            // arguments still compiles, so check positions against the signature.
            var model = new CashPerTowerInRangeModel(args.name, args.towerIds, args.baseCash,
                args.extraCashPerTier,
                args.rangeIncrease, args.maxCashGeneration, args.badPopMultiplier, args.bossSkullMultiplier,
                args.textAssetId, args.textLifespan);
            args.OnCreate(model);
            return model;
        }
    }
}
