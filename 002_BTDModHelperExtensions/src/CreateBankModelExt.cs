/*
 * Builds a BankModel by passing all eight Args values, name included, to its constructor in
 * declaration order, then calls the inherited OnCreate hook. Nothing is set afterwards, so
 * defaults such as a capacity of 0 or autoCollect false reach the model unchanged.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBankModelExt
{
    public static BankModel Create() => new Args();

    public static BankModel Create(Args args) => args;

    public class Args : ModelArgs<BankModel>
    {
        public float capacity { get; set; } = 0;
        public float interest { get; set; } = 0;
        public PrefabReference assetId { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference fullBankAssetId { get; set; } = new PrefabReference { guidRef = "" };
        public float lifespan { get; set; } = 0;
        public bool autoCollect { get; set; } = false;
        /// <summary>
        /// A plain int handed straight to the constructor, with no mapping or check applied here.
        /// </summary>
        public int collectAnimation { get; set; } = 0;

        public static implicit operator BankModel(Args args)
        {
            var bankModel = new BankModel(
                args.name, args.capacity, args.interest, args.assetId, args.fullBankAssetId, args.lifespan, args.autoCollect, args.collectAnimation);
            args.OnCreate(bankModel);
            return bankModel;
        }
    }
}
