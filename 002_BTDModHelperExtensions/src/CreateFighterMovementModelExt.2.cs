/*
 * Builds a FighterMovementModel from named, settable values rather than from a seventeen-argument
 * constructor call. Create() converts a fresh Args whose values are all 0. Create(Args) converts
 * an Args the caller has filled in. Both paths go through the implicit operator, which passes name
 * and the sixteen floats to the constructor and then calls OnCreate on the finished model before
 * returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterMovementModelExt
{
    /// <summary>
    /// No Args value changes before conversion, so every float reaches the constructor as 0.
    /// </summary>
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
        public float maxSpeed { get; set; } = 0.0f;
        public float turningSpeed { get; set; } = 0.0f;
        public float minDistanceToTargetBeforeFlyover { get; set; } = 0.0f;
        public float distanceOfFlyover { get; set; } = 0.0f;
        public float bankAngleMax { get; set; } = 0.0f;
        public float bankSmoothness { get; set; } = 0.0f;
        public float rollTotalTime { get; set; } = 0.0f;
        public float rollRunUpDistance { get; set; } = 0.0f;
        public float rollTimeBeforeNext { get; set; } = 0.0f;
        public float rollChancePerSecondPassed { get; set; } = 0.0f;
        public float loopTotalTime { get; set; } = 0.0f;
        public float loopRunUpDistance { get; set; } = 0.0f;
        public float loopTimeBeforeNext { get; set; } = 0.0f;
        public float loopChancePerSecondPassed { get; set; } = 0.0f;
        public float loopRadius { get; set; } = 0.0f;
        public float loopModelScale { get; set; } = 0.0f;
        
        /// <summary>
        /// The arguments must follow the constructor's parameter order exactly. All sixteen
        /// settings are floats, so a swap would still compile. OnCreate runs only after
        /// construction, so it already sees the constructor's values.
        /// </summary>
        public static implicit operator FighterMovementModel(Args args)
        {
            var model = new FighterMovementModel(
                args.name, args.maxSpeed, args.turningSpeed, args.minDistanceToTargetBeforeFlyover, args.distanceOfFlyover, args.bankAngleMax, args.bankSmoothness, args.rollTotalTime, args.rollRunUpDistance, args.rollTimeBeforeNext, args.rollChancePerSecondPassed, args.loopTotalTime, args.loopRunUpDistance, args.loopTimeBeforeNext, args.loopChancePerSecondPassed, args.loopRadius, args.loopModelScale);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
