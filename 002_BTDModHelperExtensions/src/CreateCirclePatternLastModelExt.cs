/*
 * Builds a CirclePatternLastModel from a radius, two flags, a display PrefabReference, a display
 * count and a sub-tower flag. The Create overloads return an Args, and the implicit operator
 * converts it into the model at that point. All inputs go through a single constructor call, and
 * the base class's OnCreate is then called with the result. The default PrefabReference is made by
 * a property initializer, so every Args instance starts with a distinct one.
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
/// Extension class for CirclePatternLastModel
/// </summary>
public static class CreateCirclePatternLastModelExt
{
    /// <summary>
    /// Create a CirclePatternLastModel with default Args
    /// </summary>
    /// <returns>The created CirclePatternLastModel</returns>
    public static CirclePatternLastModel Create() => new Args();

    /// <summary>
    /// Create a CirclePatternLastModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CirclePatternLastModel using these Args</param>
    /// <returns>The created CirclePatternLastModel</returns>
    public static CirclePatternLastModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CirclePatternLastModel but with default values
    /// </summary>
    public class Args : ModelArgs<CirclePatternLastModel>
    {
        /// <inheritdoc cref="CirclePatternLastModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternLastModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CirclePatternLastModel.reverse"/>
        public bool reverse { get; set; } = false;
        /// <inheritdoc cref="CirclePatternLastModel.display"/>
        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};
        /// <inheritdoc cref="CirclePatternLastModel.displayCount"/>
        public int displayCount { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternLastModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CirclePatternLastModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CirclePatternLastModel(Args args)
        {
            // The positional order is radius, isSelectable, reverse, display, displayCount,
            // isOnSubTower, which is the same as the property list. Defaults of 0 and false are
            // passed unchanged because there is no post-construction override.
            CirclePatternLastModel model = new CirclePatternLastModel(args.name, args.radius, args.isSelectable,
                args.reverse, args.display, args.displayCount, args.isOnSubTower);
            // OnCreate sees the model only after construction is finished.
            args.OnCreate(model);
            return model;
        }
    }
}
