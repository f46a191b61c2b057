/*
 * Builds an AdoraTrackTargetModel. Eight settings feed the constructor. The frame counts, the
 * single-target flag, Lifespan and collisionPass are assigned afterwards, and only when they are
 * non-default. OnCreate then sees the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAdoraTrackTargetModelExt
{
    public static AdoraTrackTargetModel Create() => new Args();

    public static AdoraTrackTargetModel Create(Args args) => args;

    public class Args : ModelArgs<AdoraTrackTargetModel>
    {
        public float rotation { get; set; } = 0;
        public float minimumSpeed { get; set; } = 0;
        public float minimumSpeedFrames { get; set; } = 0;
        public float maximumSpeed { get; set; } = 0;
        public float maximumSpeedFrames { get; set; } = 0;
        public float acceleration { get; set; } = 0;
        public float accelerationFrames { get; set; } = 0;
        public float accelerateInAngle { get; set; } = 0;
        public float startDeceleratingIfAngleGreaterThan { get; set; } = 0;
        public bool hasSingleTarget { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AdoraTrackTargetModel(Args args)
        {
            // The constructor takes lifespan before accelerateInAngle and
            // startDeceleratingIfAngleGreaterThan, unlike the declaration order, so edits must
            // follow this argument list.
            var model = new AdoraTrackTargetModel(args.name, args.rotation, args.minimumSpeed, args.maximumSpeed, args.acceleration, args.lifespan, args.accelerateInAngle, args.startDeceleratingIfAngleGreaterThan);

            // These writes come after construction and replace the constructor's values. A setting
            // of 0 is skipped, so minimumSpeedFrames = 0 keeps whatever the constructor stored.
            if (args.minimumSpeedFrames != default) model.minimumSpeedFrames = args.minimumSpeedFrames;
            if (args.maximumSpeedFrames != default) model.maximumSpeedFrames = args.maximumSpeedFrames;
            if (args.accelerationFrames != default) model.accelerationFrames = args.accelerationFrames;
            // Only true is applied; false leaves the constructor's value in place.
            if (args.hasSingleTarget != default) model.hasSingleTarget = args.hasSingleTarget;
            if (args.lifespanFrames != default) model.lifespanFrames = args.lifespanFrames;
            // With lifespan = 2 and Lifespan = 3, the constructor first receives 2 and then this
            // line assigns 3. This assignment is the last write.
            if (args.Lifespan != default) model.Lifespan = args.Lifespan;
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
