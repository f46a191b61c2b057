/*
 * Builds a PathMovementModel from fourteen movement settings plus a name. Both Create overloads
 * rely on the implicit conversion in Args, which passes every setting to the constructor in one
 * call and then calls OnCreate. Nothing is set afterwards, so each default, including 0 for every
 * take-off value and the empty fixedPathSupplierId, reaches the model unchanged.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathMovementModelExt
{
    /// <summary>
    /// With no arguments the model is built from the defaults alone: every number 0,
    /// ignoreTargetType false and fixedPathSupplierId empty.
    /// </summary>
    public static PathMovementModel Create()
    {
        return new Args();
    }

    public static PathMovementModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathMovementModel>
    {
        /// <inheritdoc cref="PathMovementModel.speed"/>
        public float speed { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.rotation"/>
        public float rotation { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.bankRotation"/>
        public float bankRotation { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.bankRotationMul"/>
        public float bankRotationMul { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.ignoreTargetType"/>
        public bool ignoreTargetType { get; set; } = false;

        /// <inheritdoc cref="PathMovementModel.catchUpSpeed"/>
        public float catchUpSpeed { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffTime"/>
        public float takeOffTime { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffExponent"/>
        public float takeOffExponent { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffAnimTime"/>
        public float takeOffAnimTime { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffScale"/>
        public float takeOffScale { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffScaleExponent"/>
        public float takeOffScaleExponent { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffPitch"/>
        public float takeOffPitch { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.takeOffPitchExponent"/>
        public float takeOffPitchExponent { get; set; } = 0;

        /// <inheritdoc cref="PathMovementModel.fixedPathSupplierId"/>
        public string fixedPathSupplierId { get; set; } = "";

        public static implicit operator PathMovementModel(Args args)
        {
            // Most of these arguments are float and all are positional. Reordering two of them,
            // say takeOffScale and takeOffPitch, still compiles but feeds each value into the
            // other's parameter, so keep this list in step with the constructor rather than with
            // the property order.
            var model = new PathMovementModel(
                args.name,
                args.speed,
                args.rotation,
                args.bankRotation,
                args.bankRotationMul,
                args.ignoreTargetType,
                args.catchUpSpeed,
                args.takeOffTime,
                args.takeOffExponent,
                args.takeOffAnimTime,
                args.takeOffScale,
                args.takeOffScaleExponent,
                args.takeOffPitch,
                args.takeOffPitchExponent,
                args.fixedPathSupplierId
            )
            {
                
            };
            // OnCreate runs last, so it receives the model with every setting already in place.
            args.OnCreate(model);
            return model;
        }
    }
}
