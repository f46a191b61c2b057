/*
 * Builds a TravelAlongPathModel. Speed, lifespan, reverse, the rotation flag and rotationLerp go
 * to the constructor, while range, the frame-based values and collisionPass are set afterwards
 * only when non-zero. OnCreate runs last.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelAlongPathModelExt
{
    public static TravelAlongPathModel Create() => new Args();

    public static TravelAlongPathModel Create(Args args) => args;

    public class Args : ModelArgs<TravelAlongPathModel>
    {
        public static implicit operator TravelAlongPathModel(Args args)
        {
            var model = new TravelAlongPathModel(
                args.name,
                args.speed,
                args.lifespan,
                args.reverse,
                args.disableRotateWithPathDirection,
                args.rotationLerp)
            {
            };
            // These run after the constructor, so a non-zero value here overrides anything the
            // constructor set for the same member; with speed = 2 and speedFrames = 0, only the
            // constructor's handling of speed applies.
            if (args.range != 0f) model.range = args.range;
            if (args.speedFrames != 0f) model.speedFrames = args.speedFrames;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// range is not a constructor argument; at its zero default the model keeps its own range.
        /// </summary>
        public float range { get; set; } = 0;
        public bool reverse { get; set; } = false;
        public bool disableRotateWithPathDirection { get; set; } = false;
        public float speed { get; set; } = 0;
        public float speedFrames { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float rotationLerp { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
    }
}
