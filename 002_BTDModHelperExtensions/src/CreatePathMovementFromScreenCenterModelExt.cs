/*
 * Builds a PathMovementFromScreenCenterModel. The implicit conversion in Args passes name, speed
 * and ignoreTargetType to the constructor, sets speedFrames only when it is nonzero, then calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathMovementFromScreenCenterModelExt
{
    public static PathMovementFromScreenCenterModel Create()
    {
        return new Args();
    }

    public static PathMovementFromScreenCenterModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathMovementFromScreenCenterModel>
    {
        /// <inheritdoc cref="PathMovementFromScreenCenterModel.speed"/>
        public float speed { get; set; } = 0;

        /// <inheritdoc cref="PathMovementFromScreenCenterModel.speedFrames"/>
        public float speedFrames { get; set; } = 0;

        /// <inheritdoc cref="PathMovementFromScreenCenterModel.ignoreTargetType"/>
        public bool ignoreTargetType { get; set; } = false;
        
        public static implicit operator PathMovementFromScreenCenterModel(Args args)
        {
            var model = new PathMovementFromScreenCenterModel(
                args.name,
                args.speed,
                args.ignoreTargetType
            )
            {
                
            };
            // speedFrames is not a constructor argument. With the default 0 the assignment is
            // skipped and the model keeps the value its constructor gave it, while a value such as
            // 30 overwrites it.
            if (args.speedFrames != 0) model.speedFrames = args.speedFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
