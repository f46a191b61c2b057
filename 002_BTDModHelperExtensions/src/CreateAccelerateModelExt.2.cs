/*
 * Builds an AccelerateModel. The implicit conversion from Args passes acceleration, maxSpeed,
 * turnRateChange, maxTurnRate and decelerate to the constructor. It then overwrites each
 * frame-based counterpart and collisionPass only when non-zero, and calls the inherited OnCreate
 * on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAccelerateModelExt
{
    public static AccelerateModel Create() => new Args();

    public static AccelerateModel Create(Args args) => args;

    public class Args : ModelArgs<AccelerateModel>
    {
        public float acceleration { get; set; } = 0;

        /// <summary>
        /// The four Frames properties are floats here, unlike the int frame counts in the other
        /// builders. None of them is passed to the constructor.
        /// </summary>
        public float accelerationFrames { get; set; } = 0;

        public float maxSpeed { get; set; } = 0;

        public float maxSpeedFrames { get; set; } = 0;

        public float turnRateChange { get; set; } = 0;

        public float turnRateChangeFrames { get; set; } = 0;

        public float maxTurnRate { get; set; } = 0;

        public float maxTurnRateFrames { get; set; } = 0;

        public bool decelerate { get; set; } = false;

        public int collisionPass { get; set; } = 0;

        public static implicit operator AccelerateModel(Args args)
        {
			var model = new AccelerateModel(args.name, args.acceleration, args.maxSpeed, args.turnRateChange, args.maxTurnRate, args.decelerate);
            // Each override fires only for a non-zero value. For example, maxSpeedFrames = 0 with
            // maxSpeed = 100 leaves the model's maxSpeedFrames as the constructor set it, while
            // maxSpeedFrames = 2 replaces it.
            if (args.accelerationFrames != 0)
                model.accelerationFrames = args.accelerationFrames;

            if (args.maxSpeedFrames != 0)
                model.maxSpeedFrames = args.maxSpeedFrames;

            if (args.turnRateChangeFrames != 0)
                model.turnRateChangeFrames = args.turnRateChangeFrames;

            if (args.maxTurnRateFrames != 0)
                model.maxTurnRateFrames = args.maxTurnRateFrames;

            // collisionPass likewise keeps the constructor's value when left at 0, so it cannot be
            // forced to 0 here.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
