/*
 * Builds an OnProjectileHitTriggerModel. The collision marker position and radius, the hit range
 * bounds and the chip tag all go to the constructor, while saveId is applied afterwards, before
 * the OnCreate hook runs.
 */
using Il2CppAssets.Scripts.Models.Map.Triggers;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map;

namespace BTD_Mod_Helper.Extensions;

public static class CreateOnProjectileHitTriggerModelExt
{
    public static OnProjectileHitTriggerModel Create() =>
        new Args();

    public static OnProjectileHitTriggerModel Create(Args args) => args;

    public class Args : ModelArgs<OnProjectileHitTriggerModel>
    {
        /// <summary>
        /// All numeric settings default to 0, so Create() with no arguments yields a marker at (0,
        /// 0) with radius 0 and a hit range of 0 to 0.
        /// </summary>
        public float collisionMarkerX { get; init; } = 0f;
        public float collisionMarkerY { get; init; } = 0f;
        public float collisionRadius { get; init; } = 0f;
        public int hitRangeMin { get; init; } = 0;
        public int hitRangeMax { get; init; } = 0;
        public string projectileChipTag { get; init; } = "";
        public string saveId { get; init; } = "";

        public static implicit operator OnProjectileHitTriggerModel(Args args)
        {
            var model = new OnProjectileHitTriggerModel(args.name, args.collisionMarkerX, args.collisionMarkerY, args.collisionRadius, args.hitRangeMin, args.hitRangeMax, args.projectileChipTag);

            // A null saveId is skipped, leaving what the constructor set.
            if (args.saveId != null) model.saveId = args.saveId;

            args.OnCreate(model);
            return model;
        }
    }
}
