/*
 * Builds a HeliMovementModel. Fifteen values go into the constructor, and the five squared
 * distances are written afterwards only when the caller gives a nonzero value. Properties such as
 * strafeDistance and strafeDistanceSquared therefore take different paths: the first goes through
 * the constructor and the second is assigned directly. OnCreate runs last, after every override,
 * so a callback sees the final squared values.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeliMovementModelExt
{
    public static HeliMovementModel Create() => new Args();

    public static HeliMovementModel Create(Args args) => args;

    public class Args : ModelArgs<HeliMovementModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float maxSpeed { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float rotationSpeed { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float strafeDistance { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float strafeDistanceSquared { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float otherHeliRepulsionRange { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float otherHeliRepulsionRangeSquared { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float movementForceStart { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float movementForceEnd { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float movementForceEndSquared { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float brakeForce { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float otherHeliRepulsonForce { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float slowdownRadiusMax { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float slowdownRadiusMaxSquared { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float slowdownRadiusMin { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float slowdownRadiusMinSquared { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float minVelocityCapScale { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float destinationYOffset { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float tiltAngle { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float patrolPursuitRadius { get; set; } = 0;

        public static implicit operator HeliMovementModel(Args args)
        {
            // The constructor order is name, maxSpeed, rotationSpeed, strafeDistance,
            // otherHeliRepulsionRange, movementForceStart, movementForceEnd, brakeForce,
            // otherHeliRepulsonForce, the two slowdown radii, minVelocityCapScale,
            // destinationYOffset, tiltAngle and patrolPursuitRadius. None of the squared
            // properties is passed here.
            var model = new HeliMovementModel(args.name, args.maxSpeed, args.rotationSpeed, args.strafeDistance,
                args.otherHeliRepulsionRange, args.movementForceStart, args.movementForceEnd, args.brakeForce,
                args.otherHeliRepulsonForce, args.slowdownRadiusMax, args.slowdownRadiusMin, args.minVelocityCapScale,
                args.destinationYOffset, args.tiltAngle, args.patrolPursuitRadius);
            // A squared value of 0 means not given and keeps what the constructor set. For
            // example, strafeDistance 10 with strafeDistanceSquared 0 leaves the field untouched,
            // while strafeDistanceSquared 100 overwrites it. A given squared value is written as
            // is, whatever its base distance is.
            if (args.strafeDistanceSquared != 0) model.strafeDistanceSquared = args.strafeDistanceSquared;
            // The repulsion range squared follows the same rule.
            if (args.otherHeliRepulsionRangeSquared != 0)
                model.otherHeliRepulsionRangeSquared = args.otherHeliRepulsionRangeSquared;
            // So does the squared end force, which pairs with movementForceEnd; movementForceStart
            // has no squared counterpart here.
            if (args.movementForceEndSquared != 0) model.movementForceEndSquared = args.movementForceEndSquared;
            // The maximum and minimum slowdown radii each have their own squared override, checked
            // separately.
            if (args.slowdownRadiusMaxSquared != 0) model.slowdownRadiusMaxSquared = args.slowdownRadiusMaxSquared;
            if (args.slowdownRadiusMinSquared != 0) model.slowdownRadiusMinSquared = args.slowdownRadiusMinSquared;
            args.OnCreate(model);
            return model;
        }
    }
}
