/*
 * Builds a CashPerTowerInMakeshiftAreaModel from Args through an implicit conversion. It forwards
 * cashAmount, cashTxtAssetId and assetLifespan to the constructor and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashPerTowerInMakeshiftAreaModelExt
{
    public static CashPerTowerInMakeshiftAreaModel Create()
    {
        return new Args();
    }

    public static CashPerTowerInMakeshiftAreaModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashPerTowerInMakeshiftAreaModel>
    {
        public int cashAmount { get; set; } = 0;

        /// <summary>
        /// Each Args builds its own PrefabReference, so a bare Create() never hands the constructor
        /// a null reference.
        /// </summary>
        public PrefabReference cashTxtAssetId { get; set; } = new() {guidRef = ""};

        public float assetLifespan { get; set; } = 0;

        public static implicit operator CashPerTowerInMakeshiftAreaModel(Args args)
        {
            var model = new CashPerTowerInMakeshiftAreaModel(args.name, args.cashAmount, args.cashTxtAssetId,
                args.assetLifespan);
            args.OnCreate(model);
            return model;
        }
    }
}
