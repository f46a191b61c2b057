/*
 * Builds a PathMovementFromScreenCenterPatternModel. The implicit conversion in Args passes name,
 * radius, isSelectable and isOnSubTower straight to the constructor and then calls OnCreate; no
 * field is set conditionally.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathMovementFromScreenCenterPatternModelExt
{
    public static PathMovementFromScreenCenterPatternModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Returning args as the model type runs the implicit operator, so a new model is built on each
    /// call. Calling twice with the same Args yields two separate models with the same settings.
    /// </summary>
    public static PathMovementFromScreenCenterPatternModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathMovementFromScreenCenterPatternModel>
    {
        /// <inheritdoc cref="PathMovementFromScreenCenterPatternModel.radius"/>
        public float radius { get; set; } = 0;
        
        /// <inheritdoc cref="PathMovementFromScreenCenterPatternModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        
        /// <inheritdoc cref="PathMovementFromScreenCenterPatternModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;
        
        public static implicit operator PathMovementFromScreenCenterPatternModel(Args args)
        {
            var model = new PathMovementFromScreenCenterPatternModel(
                args.name,
                args.radius,
                args.isSelectable,
                args.isOnSubTower
            )
            {
                
            };
            args.OnCreate(model);
            return model;
        }
    }
}
