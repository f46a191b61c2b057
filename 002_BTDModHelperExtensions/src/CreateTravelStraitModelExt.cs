/*
 * Builds a TravelStraitModel from speed and lifespan, which default to 4 and 1. It then applies
 * the frame values, the capitalised Speed and Lifespan and collisionPass only when non-zero, and
 * finally calls OnCreate.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTravelStraitModelExt
{
    public static TravelStraitModel Create() => new Args();

    public static TravelStraitModel Create(Args args) => args;

    public class Args : ModelArgs<TravelStraitModel>
    {
        public static implicit operator TravelStraitModel(Args args)
        {
            var model = new TravelStraitModel(
                args.name,
                args.speed,
                args.lifespan)
            {
            };
            if (args.speedFrames != 0f) model.speedFrames = args.speedFrames;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // Speed and Lifespan are settings distinct from speed and lifespan; a non-zero value
            // is written after construction, so lifespan = 1 with Lifespan = 3 ends with 3 written
            // to the model's Lifespan.
            if (args.Speed != 0f) model.Speed = args.Speed;
            if (args.Lifespan != 0f) model.Lifespan = args.Lifespan;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float speed { get; set; } = 4;
        public float speedFrames { get; set; } = 0;
        public float lifespan { get; set; } = 1;
        public int lifespanFrames { get; set; } = 0;
        public float Speed { get; set; } = 0;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;
    }
}
