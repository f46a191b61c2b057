/*
 * Builds a CashModel from named Args. The implicit conversion passes the name and eleven values to
 * the constructor in the same order as the properties, sets collisionPass afterward only when it
 * is non-zero, and then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashModelExt
{
    public static CashModel Create()
    {
        return new Args();
    }

    public static CashModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashModel>
    {
        public float minimum { get; set; } = 0;

        public float maximum { get; set; } = 0;

        public float bonusMultiplier { get; set; } = 0;

        public float salvage { get; set; } = 0;

        public bool noTransformCash { get; set; } = false;

        public bool distributeSalvage { get; set; } = false;

        public bool forceCreateProjectile { get; set; } = false;

        public bool isDoubleable { get; set; } = false;

        public bool distributeBonusIncome { get; set; } = false;

        /// <summary>
        /// This is the only default here that is not zero or false, so Create() passes 1 to the
        /// constructor for this multiplier.
        /// </summary>
        public float emittedByCashEarnedMultiplier { get; set; } = 1;

        public bool isPowerCash { get; set; } = false;

        public int collisionPass { get; set; } = 0;

        public static implicit operator CashModel(Args args)
        {
            var model = new CashModel(args.name, args.minimum, args.maximum, args.bonusMultiplier, args.salvage,
                args.noTransformCash, args.distributeSalvage, args.forceCreateProjectile, args.isDoubleable,
                args.distributeBonusIncome, args.emittedByCashEarnedMultiplier, args.isPowerCash);
            // Zero means unset, so an explicit collisionPass of 0 leaves the model's collisionPass
            // as the constructor left it.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
