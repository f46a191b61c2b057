/*
 * Builds a TravelCurvyModel. The lowercase speed, lifespan and turnRate, plus maxTurnAngle, feed
 * the constructor. The capitalised Speed, Lifespan and TurnRate are separate settings, applied
 * afterwards only when non-zero together with the frame-based values and collisionPass, before
 * OnCreate runs.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelCurvyModelExt
{
    public static TravelCurvyModel Create() => new Args();

    public static TravelCurvyModel Create(Args args) => args;

    public class Args : ModelArgs<TravelCurvyModel>
    {
        public static implicit operator TravelCurvyModel(Args args)
        {
            var model = new TravelCurvyModel(
                args.name,
                args.speed,
                args.lifespan,
                args.turnRate,
                args.maxTurnAngle)
            {
            };
            // turnRatePerFrame is written before TurnRate, so when both are non-zero the TurnRate
            // assignment comes last.
            if (args.turnRatePerFrame != 0f) model.turnRatePerFrame = args.turnRatePerFrame;
            if (args.TurnRate != 0f) model.TurnRate = args.TurnRate;
            if (args.speedFrames != 0f) model.speedFrames = args.speedFrames;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // Example: speed = 4 and Speed = 0 gives the constructor 4 and skips this line; Speed
            // = 6 still passes 4 to the constructor and then writes 6 here.
            if (args.Speed != 0f) model.Speed = args.Speed;
            if (args.Lifespan != 0f) model.Lifespan = args.Lifespan;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float maxTurnAngle { get; set; } = 0;
        public float turnRate { get; set; } = 0;
        public float turnRatePerFrame { get; set; } = 0;
        public float TurnRate { get; set; } = 0;
        public float speed { get; set; } = 4;
        public float speedFrames { get; set; } = 0;
        public float lifespan { get; set; } = 1;
        public int lifespanFrames { get; set; } = 0;
        public float Speed { get; set; } = 0;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
    }
}
