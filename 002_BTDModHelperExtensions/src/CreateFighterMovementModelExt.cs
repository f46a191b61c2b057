/*
 * Builds a FighterMovementModel by passing the name and sixteen movement settings positionally
 * into its constructor, then runs OnCreate on the result. The settings cover speed and turning,
 * flyover distances, banking, and two manoeuvre groups, roll and loop. Each group has a total
 * time, a run-up distance, a wait before the next manoeuvre and a chance per second, and loop also
 * has a radius and a model scale. Create() leaves every setting at zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterMovementModelExt
{
    public static FighterMovementModel Create()
    {
        return new Args();
    }

    public static FighterMovementModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FighterMovementModel>
    {
        public static implicit operator FighterMovementModel(Args args)
        {
            // All of these arguments are floats, so two swapped arguments would still compile, and
            // their order here must follow the constructor's parameter list.
            var model = new FighterMovementModel(args.name, args.maxSpeed, args.turningSpeed,
                args.minDistanceToTargetBeforeFlyover, args.distanceOfFlyover, args.bankAngleMax, args.bankSmoothness,
                args.rollTotalTime, args.rollRunUpDistance, args.rollTimeBeforeNext, args.rollChancePerSecondPassed,
                args.loopTotalTime, args.loopRunUpDistance, args.loopTimeBeforeNext, args.loopChancePerSecondPassed,
                args.loopRadius, args.loopModelScale);
            args.OnCreate(model);
            return model;
        }

        public float maxSpeed { get; set; } = 0f;

        public float turningSpeed { get; set; } = 0f;

        public float minDistanceToTargetBeforeFlyover { get; set; } = 0f;

        public float distanceOfFlyover { get; set; } = 0f;

        public float bankAngleMax { get; set; } = 0f;

        public float bankSmoothness { get; set; } = 0f;

        public float rollTotalTime { get; set; } = 0f;

        public float rollRunUpDistance { get; set; } = 0f;

        public float rollTimeBeforeNext { get; set; } = 0f;

        public float rollChancePerSecondPassed { get; set; } = 0f;

        public float loopTotalTime { get; set; } = 0f;

        public float loopRunUpDistance { get; set; } = 0f;

        public float loopTimeBeforeNext { get; set; } = 0f;

        public float loopChancePerSecondPassed { get; set; } = 0f;

        public float loopRadius { get; set; } = 0f;

        public float loopModelScale { get; set; } = 0f;
    }
}
