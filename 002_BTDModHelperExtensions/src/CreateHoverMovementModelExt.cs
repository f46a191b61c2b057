/*
 * Builds a HoverMovementModel from an Args object whose numbers all default to zero and whose flag
 * defaults to false. Both Create overloads return through the implicit conversion in Args, so each
 * call constructs a new model. The constructor receives the name and every seconds-based and flag
 * setting. The four frame counts are then copied onto the model only when they are nonzero, and
 * OnCreate runs last on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateHoverMovementModelExt
{
    /// <summary>
    /// Converting a fresh Args gives a model built entirely from the defaults.
    /// </summary>
    public static HoverMovementModel Create() => new Args();

    /// <summary>
    /// Converting the same Args twice gives two separate models, because the operator calls the
    /// constructor each time.
    /// </summary>
    public static HoverMovementModel Create(Args args) => args;

    public class Args : ModelArgs<HoverMovementModel>
    {
        public static implicit operator HoverMovementModel(Args args)
        {
            // Arguments follow the constructor's parameter order, not the property order below, so
            // a reorder here must match the constructor signature.
            var model = new HoverMovementModel(args.name, args.minSpeed, args.maxSpeed, args.decelerateAngle, args.minTurnSpeed, args.maxTurnSpeed, args.acceleration, args.deceleration, args.maxTiltAngle, args.stayInTowerRange, args.chargeSpeedMultiplier, args.chargeSuctionRateMultiplier, args.chargeCooldown, args.chargeRadius, args.chargeRefreshAfterLeak, args.maxChargeDuration, args.speedBoostPerRedPopped, args.speedBoostPerRainbowPopped, args.speedBoostPerBfbPopped, args.speedBoostMax, args.speedBoostDuration, args.terrainSpeedModifier);
            // A zero frame count keeps whatever the constructor stored, while any other value
            // overwrites it, negative values included. For example, chargeCooldownFrames = 90
            // leaves the model at 90 whatever chargeCooldown was.
            if (args.chargeCooldownFrames != 0)
                model.chargeCooldownFrames = args.chargeCooldownFrames;
            if (args.chargeRefreshAfterLeakFrames != 0)
                model.chargeRefreshAfterLeakFrames = args.chargeRefreshAfterLeakFrames;
            if (args.maxChargeDurationFrames != 0)
                model.maxChargeDurationFrames = args.maxChargeDurationFrames;
            if (args.speedBoostDurationFrames != 0)
                model.speedBoostDurationFrames = args.speedBoostDurationFrames;
            // Runs after the frame overrides, so it sees the final values and can still replace
            // them.
            args.OnCreate(model);
            return model;
        }

        public float minSpeed { get; set; } = 0f;

        public float maxSpeed { get; set; } = 0f;

        public float decelerateAngle { get; set; } = 0f;

        public float minTurnSpeed { get; set; } = 0f;

        public float maxTurnSpeed { get; set; } = 0f;

        public float acceleration { get; set; } = 0f;

        public float deceleration { get; set; } = 0f;

        public float maxTiltAngle { get; set; } = 0f;

        public bool stayInTowerRange { get; set; } = false;

        public float chargeSpeedMultiplier { get; set; } = 0f;

        public float chargeSuctionRateMultiplier { get; set; } = 0f;

        public float chargeRadius { get; set; } = 0f;

        public float speedBoostPerRedPopped { get; set; } = 0f;

        public float speedBoostPerRainbowPopped { get; set; } = 0f;

        public float speedBoostPerBfbPopped { get; set; } = 0f;

        public float speedBoostMax { get; set; } = 0f;

        public float terrainSpeedModifier { get; set; } = 0f;

        public float chargeCooldown { get; set; } = 0f;

        public int chargeCooldownFrames { get; set; } = 0;

        public float chargeRefreshAfterLeak { get; set; } = 0f;

        public int chargeRefreshAfterLeakFrames { get; set; } = 0;

        public float maxChargeDuration { get; set; } = 0f;

        public int maxChargeDurationFrames { get; set; } = 0;

        public float speedBoostDuration { get; set; } = 0f;

        public int speedBoostDurationFrames { get; set; } = 0;
    }
}
