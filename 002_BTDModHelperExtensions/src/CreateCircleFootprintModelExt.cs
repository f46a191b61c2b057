/*
 * Builds a CircleFootprintModel from a radius and three placement flags, all defaulting to 0 or
 * false. Create() and Create(Args) return an Args, and the implicit operator performs the
 * construction at that return. Every value is passed positionally to the constructor, with nothing
 * written afterwards. The model then goes to OnCreate from the ModelArgs base before it is
 * returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for CircleFootprintModel
/// </summary>
public static class CreateCircleFootprintModelExt
{
    /// <summary>
    /// Create a CircleFootprintModel with default Args
    /// </summary>
    /// <returns>The created CircleFootprintModel</returns>
    public static CircleFootprintModel Create() => new Args();

    /// <summary>
    /// Create a CircleFootprintModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CircleFootprintModel using these Args</param>
    /// <returns>The created CircleFootprintModel</returns>
    public static CircleFootprintModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CircleFootprintModel but with default values
    /// </summary>
    public class Args : ModelArgs<CircleFootprintModel>
    {
        /// <inheritdoc cref="CircleFootprintModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CircleFootprintModel.doesntBlockTowerPlacement"/>
        public bool doesntBlockTowerPlacement { get; set; } = false;
        /// <inheritdoc cref="CircleFootprintModel.ignoresPlacementCheck"/>
        public bool ignoresPlacementCheck { get; set; } = false;
        /// <inheritdoc cref="CircleFootprintModel.ignoresTowerOverlap"/>
        public bool ignoresTowerOverlap { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CircleFootprintModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CircleFootprintModel(Args args)
        {
            // The argument order matches the declaration order of the properties. Because every
            // field is a constructor argument, false and 0 are passed on as real values here and
            // are not treated as "unset".
            CircleFootprintModel model = new CircleFootprintModel(args.name, args.radius,
                args.doesntBlockTowerPlacement, args.ignoresPlacementCheck, args.ignoresTowerOverlap);
            // OnCreate runs after construction and before the model reaches the caller.
            args.OnCreate(model);
            return model;
        }
    }
}
