/*
 * Builds a WorkshopReverseMotorModel from an Args object. The implicit conversion passes name,
 * duration, the four cost values and globalMapSpeedSet to the constructor, copies costMultiplier
 * afterward when it is nonzero, runs OnCreate on the model and returns it. Create() converts an
 * Args left at its defaults, and Create(args) converts the one given.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WorkshopReverseMotorModel
/// </summary>
public static class CreateWorkshopReverseMotorModelExt
{
    public static Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopReverseMotorModel Create()
    {
        return new CreateWorkshopReverseMotorModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopReverseMotorModel Create(CreateWorkshopReverseMotorModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopReverseMotorModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopReverseMotorModel(Args args)
        {
            // The seven arguments are positional. duration and globalMapSpeedSet are both floats
            // and the four costs are all ints, so a swap within either group would still compile.
            var instance = new Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopReverseMotorModel(
                args.name,
                args.duration,
                args.firstUseCost,
                args.roundCost,
                args.roundsPerCostTier,
                args.costPerTimesUsed,
                args.globalMapSpeedSet);
            // Skipping 0f keeps the constructor's costMultiplier when none is given; a value such
            // as 2f replaces it.
            if (!(args.costMultiplier == 0f)) instance.costMultiplier = args.costMultiplier;
            
            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float duration { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int firstUseCost { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int roundCost { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int roundsPerCostTier { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int costPerTimesUsed { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float globalMapSpeedSet { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float costMultiplier { get; set; } = 0f;
    }
}
