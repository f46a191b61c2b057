/*
 * Builds a WingmonkeyPatternModel from an Args object whose properties mirror the model's
 * constructor parameters. Converting Args, implicitly or through either Create overload, passes
 * name and the ten flight values to the constructor in a fixed order. It then sets isOnSubTower
 * only when that value is true, calls OnCreate on the new model and returns it. Each conversion
 * calls new, so one Args can produce several separate models.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WingmonkeyPatternModel
/// </summary>
public static class CreateWingmonkeyPatternModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel Create()
    {
        return new CreateWingmonkeyPatternModelExt.Args();
    }

    /// <summary>
    /// Returning args here is what runs the implicit conversion; the method adds no logic of its
    /// own.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel Create(CreateWingmonkeyPatternModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel(Args args)
        {
            // The arguments are positional, so their order must match the constructor's parameter
            // list; swapping two floats such as maxSpeed and turningSpeed would still compile.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.WingmonkeyPatternModel(
                args.name,
                args.maxSpeed,
                args.turningSpeed,
                args.minDistanceToTargetBeforeFlyover,
                args.distanceOfFlyover,
                args.bankAngleMax,
                args.bankSmoothness,
                args.updateDelay,
                args.maximumAdjacentTargetAngle,
                args.overshootDistance,
                args.useGrouping);
            // isOnSubTower is not a constructor parameter, so it is copied after construction.
            // When it is false the assignment is skipped and the model keeps whatever value its
            // constructor gave it.
            if ((args.isOnSubTower is not false)) instance.isOnSubTower = args.isOnSubTower;
            
            // OnCreate runs last, after all values are in place.
            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float maxSpeed { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float turningSpeed { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float minDistanceToTargetBeforeFlyover { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float distanceOfFlyover { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float bankAngleMax { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float bankSmoothness { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float updateDelay { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float maximumAdjacentTargetAngle { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float overshootDistance { get; set; } = 0f;
        
        /// <summary>
        /// default: false
        /// </summary>
        public bool useGrouping { get; set; } = false;
        
        /// <summary>
        /// default: false
        /// </summary>
        public bool isOnSubTower { get; set; } = false;
    }
}
