/*
 * Builds a PerRoundCashBonusTowerModel. The implicit conversion in Args passes the cash amounts,
 * lifespan, the assetId prefab and the distributeCash flag to the constructor in one call, then
 * calls OnCreate; no field is set conditionally.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePerRoundCashBonusTowerModelExt
{
    public static PerRoundCashBonusTowerModel Create()
    {
        return new Args();
    }

    public static PerRoundCashBonusTowerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PerRoundCashBonusTowerModel>
    {
        /// <inheritdoc cref="PerRoundCashBonusTowerModel.cashPerRound"/>
        public float cashPerRound { get; set; } = 0;

        /// <inheritdoc cref="PerRoundCashBonusTowerModel.cashRoundBonusMultiplier"/>
        public float cashRoundBonusMultiplier { get; set; } = 0;

        /// <inheritdoc cref="PerRoundCashBonusTowerModel.lifespan"/>
        public float lifespan { get; set; } = 0;

        /// <inheritdoc cref="PerRoundCashBonusTowerModel.assetId"/>
        public PrefabReference assetId { get; set; } = new() {guidRef = ""};

        /// <inheritdoc cref="PerRoundCashBonusTowerModel.distributeCash"/>
        public bool distributeCash { get; set; } = false;

        public static implicit operator PerRoundCashBonusTowerModel(Args args)
        {
            // cashPerRound, cashRoundBonusMultiplier and lifespan are three float arguments in a
            // row, so swapping any two compiles without error; keep them in the constructor's
            // order.
            var model = new PerRoundCashBonusTowerModel(
                args.name,
                args.cashPerRound,
                args.cashRoundBonusMultiplier,
                args.lifespan,
                args.assetId,
                args.distributeCash
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
