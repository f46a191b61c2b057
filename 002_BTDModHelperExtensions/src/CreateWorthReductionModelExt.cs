/*
 * Builds a WorthReductionModel by converting an Args object. name and worthMultiplier go to the
 * constructor, the result goes to OnCreate, and the model is returned. Both Create overloads
 * produce it through that conversion.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WorthReductionModel
/// </summary>
public static class CreateWorthReductionModelExt
{
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WorthReductionModel Create()
    {
        return new CreateWorthReductionModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WorthReductionModel Create(CreateWorthReductionModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.WorthReductionModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.WorthReductionModel(Args args)
        {
            // worthMultiplier defaults to 0f and is passed as is, so a model built from Create()
            // gets 0.
            var instance = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.WorthReductionModel(
                args.name,
                args.worthMultiplier);

            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float worthMultiplier { get; set; } = 0f;
    }
}
