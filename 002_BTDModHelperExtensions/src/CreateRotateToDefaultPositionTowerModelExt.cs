/*
 * Builds a RotateToDefaultPositionTowerModel by passing the name, rotation and onlyOnReachingTier
 * straight to the constructor. Each default of 0 is passed through as is, and OnCreate then
 * receives the model. Create() with no argument therefore yields a model built from those zero
 * defaults.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToDefaultPositionTowerModelExt
{
    public static RotateToDefaultPositionTowerModel Create()
    {
        return new Args();
    }
    
    public static RotateToDefaultPositionTowerModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToDefaultPositionTowerModel>
    {
        public float rotation { get; set; } = 0;
        
        public int onlyOnReachingTier { get; set; } = 0;

        public static implicit operator RotateToDefaultPositionTowerModel(Args args)
        {
            var returnedModel = new RotateToDefaultPositionTowerModel(args.name, args.rotation, args.onlyOnReachingTier);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
