/*
 * Builds an AccelerateModel. The conversion passes name, acceleration, maxSpeed, turnRateChange,
 * maxTurnRate and decelerate to the constructor, then assigns each Frames value and collisionPass
 * only when non-zero, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAccelerateModelExt
{
    /// <summary>
    /// Creates a new Accelerate Model
    /// </summary>
    public static AccelerateModel Create()
    {
        return new CreateAccelerateModelExt.Args();
    }

    /// <summary>
    /// Creates a new Accelerate Model
    /// </summary>
    public static AccelerateModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AccelerateModel"/>
    /// </summary>
    public class Args : ModelArgs<AccelerateModel>
    {
        public float acceleration { get; set; } = 0f;
        /// <summary>
        /// Each Frames setting is a float and is never sent to the constructor; it reaches the
        /// object only through the non-zero assignments below.
        /// </summary>
        public float accelerationFrames { get; set; } = 0f;
        public float maxSpeed { get; set; } = 0f;
        public float maxSpeedFrames { get; set; } = 0f;
        public float turnRateChange { get; set; } = 0f;
        public float turnRateChangeFrames { get; set; } = 0f;
        public float maxTurnRate { get; set; } = 0f;
        public float maxTurnRateFrames { get; set; } = 0f;
        public bool decelerate { get; set; } = false;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AccelerateModel(Args args)
        {
            var obj = new AccelerateModel(
                args.name,
                args.acceleration,
                args.maxSpeed,
                args.turnRateChange,
                args.maxTurnRate,
                args.decelerate
            );

            // A zero here means the constructor's value is left alone. For example, acceleration
            // 10 with accelerationFrames 0 sets only the constructor value, while
            // accelerationFrames 0.5 also overwrites the field.
            if (args.accelerationFrames != 0) obj.accelerationFrames = args.accelerationFrames;
            if (args.maxSpeedFrames != 0) obj.maxSpeedFrames = args.maxSpeedFrames;
            if (args.turnRateChangeFrames != 0) obj.turnRateChangeFrames = args.turnRateChangeFrames;
            if (args.maxTurnRateFrames != 0) obj.maxTurnRateFrames = args.maxTurnRateFrames;
            if (args.collisionPass != 0) obj.collisionPass = args.collisionPass;

            // Runs after every assignment, so the callback can still change collisionPass or any
            // other field before the object is returned.
            args.OnCreate(obj);

            return obj;
        }
    }
}
