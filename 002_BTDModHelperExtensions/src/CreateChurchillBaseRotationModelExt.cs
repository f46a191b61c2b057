/*
 * Builds a ChurchillBaseRotationModel from a rotation speed and three integer animation values,
 * all defaulting to zero. The Create overloads hand back an Args, and the implicit operator turns
 * it into the model at that return. All five inputs, including the inherited name, go straight
 * into the constructor. There is no post-construction step apart from the call to OnCreate from
 * the ModelArgs base.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ChurchillBaseRotationModel
/// </summary>
public static class CreateChurchillBaseRotationModelExt
{
    /// <summary>
    /// Create a ChurchillBaseRotationModel with default Args
    /// </summary>
    /// <returns>The created ChurchillBaseRotationModel</returns>
    public static ChurchillBaseRotationModel Create() => new Args();

    /// <summary>
    /// Create a ChurchillBaseRotationModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ChurchillBaseRotationModel using these Args</param>
    /// <returns>The created ChurchillBaseRotationModel</returns>
    public static ChurchillBaseRotationModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ChurchillBaseRotationModel but with default values
    /// </summary>
    public class Args : ModelArgs<ChurchillBaseRotationModel>
    {
        /// <inheritdoc cref="ChurchillBaseRotationModel.rotationSpeed"/>
        public float rotationSpeed { get; set; } = 0;
        /// <inheritdoc cref="ChurchillBaseRotationModel.animationMovingClockwise"/>
        public int animationMovingClockwise { get; set; } = 0;
        /// <inheritdoc cref="ChurchillBaseRotationModel.animationMovingAntiClockwise"/>
        public int animationMovingAntiClockwise { get; set; } = 0;
        /// <inheritdoc cref="ChurchillBaseRotationModel.animationStateNotMoving"/>
        public int animationStateNotMoving { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ChurchillBaseRotationModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ChurchillBaseRotationModel(Args args)
        {
            // The arguments follow the same order as the properties: rotationSpeed, then
            // clockwise, anticlockwise and not-moving animation values. Any unset value reaches
            // the constructor as 0. A null args throws at the first member access.
            ChurchillBaseRotationModel model = new ChurchillBaseRotationModel(args.name, args.rotationSpeed,
                args.animationMovingClockwise, args.animationMovingAntiClockwise, args.animationStateNotMoving);
            // OnCreate gets the model once the constructor has returned and before the caller
            // receives it.
            args.OnCreate(model);
            return model;
        }
    }
}
