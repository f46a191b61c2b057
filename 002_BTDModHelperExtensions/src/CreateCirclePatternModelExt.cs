/*
 * Builds a CirclePatternModel from a radius, isSelectable and reverse flags, a display
 * PrefabReference, displayCount and isOnSubTower, all with zero, false or freshly made defaults.
 * Create() and Create(Args) both return an Args, and the implicit operator creates the model at
 * that return. The operator makes one constructor call and then calls OnCreate from the ModelArgs
 * base. Because the display initializer runs for every new Args, no two Args share a default
 * PrefabReference.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for CirclePatternModel
/// </summary>
public static class CreateCirclePatternModelExt
{
    /// <summary>
    /// Create a CirclePatternModel with default Args
    /// </summary>
    /// <returns>The created CirclePatternModel</returns>
    public static CirclePatternModel Create() => new Args();

    /// <summary>
    /// Create a CirclePatternModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CirclePatternModel using these Args</param>
    /// <returns>The created CirclePatternModel</returns>
    public static CirclePatternModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CirclePatternModel but with default values
    /// </summary>
    public class Args : ModelArgs<CirclePatternModel>
    {
        /// <inheritdoc cref="CirclePatternModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CirclePatternModel.reverse"/>
        public bool reverse { get; set; } = false;
        /// <inheritdoc cref="CirclePatternModel.display"/>
        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};
        /// <inheritdoc cref="CirclePatternModel.displayCount"/>
        public int displayCount { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CirclePatternModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CirclePatternModel(Args args)
        {
            // The arguments match the property order one for one, and since every field is a
            // constructor argument, unset values arrive as 0 or false.
            CirclePatternModel model = new CirclePatternModel(args.name, args.radius, args.isSelectable,
                args.reverse, args.display, args.displayCount, args.isOnSubTower);
            // OnCreate is given the model after the constructor returns and before the caller gets
            // it.
            args.OnCreate(model);
            return model;
        }
    }
}
