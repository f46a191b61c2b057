/*
 * Builds a BloonscrapperModel from a large set of named Args. The implicit conversion passes most
 * settings to the constructor by position. It then applies four extra fields the constructor does
 * not take, only when they differ from their defaults, and finally hands the model to OnCreate.
 * Both Create overloads simply return an Args so the conversion does the work, and every
 * conversion builds a fresh model.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonscrapperModelExt
{
    public static BloonscrapperModel Create()
    {
        return new Args();
    }

    public static BloonscrapperModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonscrapperModel>
    {
        public int maxCapacity { get; set; } = 0;

        public float suctionSpeed { get; set; } = 0;

        public int shredBloonHits { get; set; } = 0;

        public float moabDamageIncrease { get; set; } = 0;

        public float maxMoabDamage { get; set; } = 0;

        public bool isScrapMode { get; set; } = false;

        /// <summary>
        /// The initializer runs once per Args instance, creating a new PrefabReference with an
        /// empty guidRef each time.
        /// </summary>
        public PrefabReference cashTextAssetId { get; set; } = new() { guidRef = "" };
        public float moabDistanceMultiplier { get; set; } = 0;

        public float depositAmount { get; set; } = 0f;

        public float scrapPerDeposit { get; set; } = 0f;

        public float overfillPercentage { get; set; } = 0f;

        public WindModel ejectWindModel { get; set; } = null;

        public EffectModel effectWhileFullModel { get; set; } = null;

        public ProjectileModel shredHitProjectileModel { get; set; } = null;

        public bool isCharging { get; set; } = false;

        public int moabLimit { get; set; } = 0;

        public bool moabsBlockBloons { get; set; } = false;

        public int maxShredTimeFrames { get; set; } = 0;

        public float maxShredTime { get; set; } = 0f;

        public int shredRateFrames { get; set; } = 0;

        public float shredRate { get; set; } = 0f;

        public float overfillDecayPerFrame { get; set; } = 0;

        public float overfillDecayPerSecond { get; set; } = 0;

        public float cashTextLifespan { get; set; } = 0;

        /// <summary>
        /// Unlike the other numeric settings, cashMultiplier defaults to 1 rather than 0.
        /// </summary>
        public float cashMultiplier { get; set; } = 1;

        public BloonscrapperModel.SuctionMutator mutator { get; set; } = null;

        public static implicit operator BloonscrapperModel(Args args)
        {
            // Arguments are positional, so the order here, not the property order, decides which
            // parameter each fills. For instance, shredRate comes before shredBloonHits, and
            // maxMoabDamage before moabDamageIncrease.
            BloonscrapperModel model =
                new(args.name, args.maxCapacity, args.suctionSpeed, args.shredRate, args.shredBloonHits,
                    args.maxMoabDamage, args.moabDamageIncrease, args.maxShredTime, args.isScrapMode, args.cashTextAssetId,
                    args.cashTextLifespan, args.moabDistanceMultiplier, args.depositAmount, args.scrapPerDeposit,
                    args.overfillPercentage, args.overfillDecayPerSecond, args.moabLimit, args.moabsBlockBloons,
                    args.ejectWindModel, args.effectWhileFullModel, args.shredHitProjectileModel, args.isCharging, args.cashMultiplier);
            // The frame-based fields are not constructor arguments, and 0 is treated as unset,
            // leaving the constructor's value. So maxShredTimeFrames = 60 overwrites it, while 0
            // does nothing.
            if (args.maxShredTimeFrames != 0) model.maxShredTimeFrames = args.maxShredTimeFrames;
            if (args.shredRateFrames != 0) model.shredRateFrames = args.shredRateFrames;
            if (args.overfillDecayPerFrame != 0) model.overfillDecayPerFrame = args.overfillDecayPerFrame;
            if (args.mutator != null)
                model.mutator = args.mutator;
            args.OnCreate(model);
            return model;
        }
    }
}
