/*
 * Builds a TravelTowardsEmitTowerModel from lockRotation, speed, range and delayedActivation. It
 * then sets lifespan, lifespanFrames, speedFrames and collisionPass only when non-zero, and runs
 * OnCreate last.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelTowardsEmitTowerModelExt
{
    public static TravelTowardsEmitTowerModel Create() => new Args();

    public static TravelTowardsEmitTowerModel Create(Args args) => args;

    public class Args : ModelArgs<TravelTowardsEmitTowerModel>
    {
        public static implicit operator TravelTowardsEmitTowerModel(Args args)
        {
            var model = new TravelTowardsEmitTowerModel(
                args.name,
                args.lockRotation,
                args.speed,
                args.range,
                args.delayedActivation)
            {
            };
            // lifespan is not a constructor argument, so at its zero default the model keeps
            // whatever lifespan the constructor left it; lifespan = 2.5 is written here.
            if (args.lifespan != 0f) model.lifespan = args.lifespan;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            if (args.speedFrames != 0f) model.speedFrames = args.speedFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public bool lockRotation { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float range { get; set; } = 4;
        public float speed { get; set; } = 4;
        public float speedFrames { get; set; } = 0;
        /// <summary>
        /// Unlike the other flag, delayedActivation defaults to true, and range defaults to 4, so a
        /// default Args passes true and 4 to the constructor.
        /// </summary>
        public bool delayedActivation { get; set; } = true;
        public int collisionPass { get; set; } = 0;
    }
}
