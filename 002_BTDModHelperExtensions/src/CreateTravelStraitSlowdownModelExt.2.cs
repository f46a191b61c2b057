/*
 * Builds a TravelStraitSlowdownModel from a mutable Args object whose properties carry defaults,
 * so callers set only the values they care about. Both Create overloads return an Args and let its
 * implicit conversion do the work. The conversion passes name, speed, lifespan, slowdown speed,
 * minimum speed and the pierce values to the model constructor. It then copies each remaining
 * property onto the model only when it is nonzero, and hands the finished model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelStraitSlowdownModelExt
{
    /// <summary>
    /// With no arguments, an all-default Args is converted: speed 4, lifespan 1, and -1 for both
    /// startingPierce and endPierce.
    /// </summary>
    public static TravelStraitSlowdownModel Create()
    {
        return new CreateTravelStraitSlowdownModelExt.Args();
    }

    public static TravelStraitSlowdownModel Create(CreateTravelStraitSlowdownModelExt.Args args)
    {
        return args;
    }

    public class Args : ModelArgs<TravelStraitSlowdownModel>
    {
        public float slowdownSpeed { get; set; } = 0.0f;

        public float slowdownSpeedFrames { get; set; } = 0.0f;

        public float minSpeed { get; set; } = 0.0f;

        public float minSpeedFrames { get; set; } = 0.0f;

        public float maxDistance { get; set; } = 0.0f;

        public bool canReducePierce { get; set; } = false;

        public int startingPierce { get; set; } = -1;

        public int endPierce { get; set; } = -1;

        public float speed { get; set; } = 4f;

        public float speedFrames { get; set; } = 0.0f;

        public float lifespan { get; set; } = 1f;

        public int lifespanFrames { get; set; } = 0;

        public float Speed { get; set; } = 0.0f;

        public float Lifespan { get; set; } = 0.0f;

        public int collisionPass { get; set; } = 0;
        
        public static implicit operator TravelStraitSlowdownModel(Args args)
        {
            var slowdown = new TravelStraitSlowdownModel(args.name, args.speed, args.lifespan,
                args.slowdownSpeed, args.minSpeed, args.canReducePierce, args.startingPierce, args.endPierce);

            // Each nonzero check below keeps the constructor's value when the property was left at
            // 0, so a value of 0 can never be forced through these fields.
            if (args.slowdownSpeedFrames != 0)
            {
                slowdown.slowdownSpeedFrames = args.slowdownSpeedFrames;
            }

            if (args.minSpeedFrames != 0)
            {
                slowdown.minSpeedFrames = args.minSpeedFrames;
            }

            if (args.maxDistance != 0)
            {
                slowdown.maxDistance = args.maxDistance;
            }

            if (args.speedFrames != 0)
            {
               slowdown.speedFrames = args.speedFrames;
            }

            if (args.lifespanFrames != 0)
            {
                slowdown.lifespanFrames = args.lifespanFrames;
            }

            if (args.Speed != 0)
            {
                slowdown.Speed = args.Speed;
            }

            if (args.Lifespan != 0)
            {
                slowdown.Lifespan = args.Lifespan;
            }

            if (args.collisionPass != 0)
            {
                slowdown.collisionPass = args.collisionPass;
            }
            
            // OnCreate is called only after every override above has been applied, so it receives
            // the model in its final configured state.
            args.OnCreate(slowdown);
            return slowdown;
        }
    }
}
