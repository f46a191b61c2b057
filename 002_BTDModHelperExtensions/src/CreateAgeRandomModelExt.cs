/*
 * Builds an AgeRandomModel. The lifespan range, rounds, useRoundTime and bypass model go to the
 * constructor. Frame counts, Lifespan and collisionPass are set afterwards, and only when they are
 * non-zero. OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAgeRandomModelExt
{
    public static AgeRandomModel Create() => new Args();

    public static AgeRandomModel Create(Args args) => args;

    public class Args : ModelArgs<AgeRandomModel>
    {
        public float minLifespan { get; set; } = 0;
        public int minLifespanFrames { get; set; } = 0;
        public float maxLifespan { get; set; } = 0;
        public int maxLifespanFrames { get; set; } = 0;
        public int rounds { get; set; } = 0;
        public bool useRoundTime { get; set; } = false;
        public int lifespanFrames { get; set; } = 0;
        public EndOfRoundClearBypassModel endOfRoundClearBypassModel { get; set; } = default;
        public float Lifespan { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AgeRandomModel(Args args)
        {
            // minLifespan and maxLifespan are passed as given, with no check on their order, so
            // their relation is up to the caller; both default to 0.
            var model = new AgeRandomModel(args.name, args.minLifespan, args.maxLifespan, args.rounds, args.useRoundTime, args.endOfRoundClearBypassModel);

            // Frame counts are not constructor parameters and 0 means unset, so minLifespanFrames
            // = 30 is written but 0 leaves the constructor's value.
            if (args.minLifespanFrames != default) model.minLifespanFrames = args.minLifespanFrames;
            if (args.maxLifespanFrames != default) model.maxLifespanFrames = args.maxLifespanFrames;
            // lifespanFrames, Lifespan and collisionPass follow the same rule and are written
            // after construction, so a non-zero value here is the last write to the model.
            if (args.lifespanFrames != default) model.lifespanFrames = args.lifespanFrames;
            if (args.Lifespan != default) model.Lifespan = args.Lifespan;
            if (args.collisionPass != default) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
