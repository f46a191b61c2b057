/*
 * Builds an AgeModel. lifespan, rounds, useRoundTime and the bypass model go to the constructor.
 * Three more fields are assigned afterwards, and only when they are non-zero. OnCreate sees the
 * final model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAgeModelExt
{
    public static AgeModel Create() => new Args();

    public static AgeModel Create(Args args) => args;

    public class Args : ModelArgs<AgeModel>
    {
        public int rounds { get; set; } = 0;
        public bool useRoundTime { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public EndOfRoundClearBypassModel endOfRoundClearBypassModel { get; set; } = default;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AgeModel(Args args)
        {
            // The constructor takes lifespan before rounds, unlike the declaration order.
            // endOfRoundClearBypassModel defaults to null and is passed as is.
            var model = new AgeModel(args.name, args.lifespan, args.rounds, args.useRoundTime, args.endOfRoundClearBypassModel);

            if (args.lifespanFrames != default) model.lifespanFrames = args.lifespanFrames;
            // Lifespan is written after the constructor has used lifespan, so a non-zero Lifespan
            // is the last assignment applied; a 0 leaves the model untouched.
            if (args.Lifespan != default) model.Lifespan = args.Lifespan;
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
