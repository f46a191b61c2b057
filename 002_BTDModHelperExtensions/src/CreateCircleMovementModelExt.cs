/*
 * Builds a CircleMovementModel from a radius and a speed, both defaulting to 0. The Create
 * overloads return an Args, and the implicit operator creates the model at that return. The
 * operator then passes the model to OnCreate from the ModelArgs base.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for CircleMovementModel
/// </summary>
public static class CreateCircleMovementModelExt
{
    /// <summary>
    /// Create a CircleMovementModel with default Args
    /// </summary>
    /// <returns>The created CircleMovementModel</returns>
    public static CircleMovementModel Create() => new Args();

    /// <summary>
    /// Create a CircleMovementModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CircleMovementModel using these Args</param>
    /// <returns>The created CircleMovementModel</returns>
    public static CircleMovementModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CircleMovementModel but with default values
    /// </summary>
    public class Args : ModelArgs<CircleMovementModel>
    {
        /// <inheritdoc cref="CircleMovementModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CircleMovementModel.speed"/>
        public float speed { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a CircleMovementModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CircleMovementModel(Args args)
        {
            // The name, radius and speed are passed straight to the constructor, so unset values
            // arrive as 0. A null args throws at the name access.
            CircleMovementModel model = new CircleMovementModel(args.name, args.radius, args.speed);
            // OnCreate sees the model only after the constructor has run.
            args.OnCreate(model);
            return model;
        }
    }
}
