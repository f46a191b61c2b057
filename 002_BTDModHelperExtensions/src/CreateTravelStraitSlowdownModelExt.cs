/*
 * Builds a TravelStraitSlowdownModel, a straight-travel model that also takes slowdown,
 * minimum-speed and pierce settings. Eight values go to the constructor. The frame values,
 * maxDistance, the capitalised Speed and Lifespan and collisionPass are applied afterwards only
 * when non-zero, and then OnCreate receives the model.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelStraitSlowdownModelExt
{
    public static TravelStraitSlowdownModel Create() => new Args();

    public static TravelStraitSlowdownModel Create(Args args) => args;

    public class Args : ModelArgs<TravelStraitSlowdownModel>
    {
        public static implicit operator TravelStraitSlowdownModel(Args args)
        {
            var model = new TravelStraitSlowdownModel(
                args.name,
                args.speed,
                args.lifespan,
                args.slowdownSpeed,
                args.minSpeed,
                args.canReducePierce,
                args.startingPierce,
                args.endPierce)
            {
            };
            // The slowdownSpeedFrames and minSpeedFrames checks run before the speedFrames and
            // Speed writes, so the generic travel values are the last ones assigned before the
            // hook.
            if (args.slowdownSpeedFrames != 0f) model.slowdownSpeedFrames = args.slowdownSpeedFrames;
            if (args.minSpeedFrames != 0f) model.minSpeedFrames = args.minSpeedFrames;
            // maxDistance is not a constructor argument; at its zero default the model keeps its
            // own value.
            if (args.maxDistance != 0f) model.maxDistance = args.maxDistance;
            if (args.speedFrames != 0f) model.speedFrames = args.speedFrames;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.Speed != 0f) model.Speed = args.Speed;
            if (args.Lifespan != 0f) model.Lifespan = args.Lifespan;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float slowdownSpeed { get; set; } = 0;
        public float slowdownSpeedFrames { get; set; } = 0;
        public float minSpeed { get; set; } = 0;
        public float minSpeedFrames { get; set; } = 0;
        public float maxDistance { get; set; } = 0;
        public bool canReducePierce { get; set; } = false;
        /// <summary>
        /// startingPierce and endPierce default to -1 and, as constructor arguments, reach the
        /// model unchanged whether or not canReducePierce is set.
        /// </summary>
        public int startingPierce { get; set; } = -1;
        public int endPierce { get; set; } = -1;
        public float speed { get; set; } = 4;
        public float speedFrames { get; set; } = 0;
        public float lifespan { get; set; } = 1;
        public int lifespanFrames { get; set; } = 0;
        public float Speed { get; set; } = 0;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
    }
}
