/*
 * Builds a CirclePatternStrongModel from a radius, a selectable flag, a reverse flag, a display
 * PrefabReference, a display count and a sub-tower flag. Both Create overloads return an Args, and
 * C# applies the implicit operator at that return to construct the model. All values, plus the
 * name from ModelArgs, go into one constructor call, and OnCreate from the base is then called
 * with the result. The display default comes from a property initializer, so each Args instance
 * holds a PrefabReference of its own.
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
/// Extension class for CirclePatternStrongModel
/// </summary>
public static class CreateCirclePatternStrongModelExt
{
    /// <summary>
    /// Create a CirclePatternStrongModel with default Args
    /// </summary>
    /// <returns>The created CirclePatternStrongModel</returns>
    public static CirclePatternStrongModel Create() => new Args();

    /// <summary>
    /// Create a CirclePatternStrongModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CirclePatternStrongModel using these Args</param>
    /// <returns>The created CirclePatternStrongModel</returns>
    public static CirclePatternStrongModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CirclePatternStrongModel but with default values
    /// </summary>
    public class Args : ModelArgs<CirclePatternStrongModel>
    {
        /// <inheritdoc cref="CirclePatternStrongModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternStrongModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CirclePatternStrongModel.reverse"/>
        public bool reverse { get; set; } = false;
        /// <inheritdoc cref="CirclePatternStrongModel.display"/>
        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};
        /// <inheritdoc cref="CirclePatternStrongModel.displayCount"/>
        public int displayCount { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternStrongModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CirclePatternStrongModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CirclePatternStrongModel(Args args)
        {
            // The positional order is radius, isSelectable, reverse, display, displayCount,
            // isOnSubTower, matching the properties. No field is written afterwards, so 0 and
            // false are passed on as real values. A null args throws here.
            CirclePatternStrongModel model = new CirclePatternStrongModel(args.name, args.radius, args.isSelectable,
                args.reverse, args.display, args.displayCount, args.isOnSubTower);
            // OnCreate runs once the model is fully constructed.
            args.OnCreate(model);
            return model;
        }
    }
}
