/*
 * Builds a WorkshopPowerCoreModel from an Args object. The implicit conversion passes name,
 * duration, the four cost values and the two path-name arrays to the constructor, converting each
 * string[] to an Il2CppStringArray. It then sets costMultiplier only when that value is nonzero,
 * calls OnCreate and returns the model. Both Create overloads return through this conversion.
 */
using BTD_Mod_Helper.Api.Helpers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WorkshopPowerCoreModel
/// </summary>
public static class CreateWorkshopPowerCoreModelExt
{
    public static Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopPowerCoreModel Create()
    {
        return new CreateWorkshopPowerCoreModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopPowerCoreModel Create(CreateWorkshopPowerCoreModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopPowerCoreModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopPowerCoreModel(Args args)
        {
            // The casts turn the managed string arrays into the Il2CppStringArray type the
            // constructor accepts; the Il2CppInterop.Runtime.InteropTypes.Arrays using brings that
            // type in.
            var instance = new Il2CppAssets.Scripts.Models.Map.Gizmos.WorkshopPowerCoreModel(
                args.name,
                args.duration,
                args.firstUseCost,
                args.roundCost,
                args.roundsPerCostTier,
                args.costPerTimesUsed,
                (Il2CppStringArray)args.normalPathNames,
                (Il2CppStringArray)args.extendedPathNames);
            // costMultiplier is not a constructor parameter, and 0f is treated as unset. A value
            // of 1.5f is assigned, while the default 0f leaves the constructor's value in place,
            // so a real zero multiplier cannot be set this way.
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
        /// default: null
        /// </summary>
        public string[] normalPathNames { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public string[] extendedPathNames { get; set; } = null;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float costMultiplier { get; set; } = 0f;
    }
}
