/*
 * Builds a CirclePatternCloseModel from a radius, selectability and reverse flags, a display
 * PrefabReference, a display count and a sub-tower flag. The Create overloads return an Args, and
 * its implicit operator constructs the model when the Args is returned as the model type. All six
 * values plus the inherited name go to the constructor in one call. OnCreate from the base is then
 * called with the model. The display default is created by a property initializer, which runs for
 * each new Args, so separate Args instances start with separate PrefabReference objects.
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
/// Extension class for CirclePatternCloseModel
/// </summary>
public static class CreateCirclePatternCloseModelExt
{
    /// <summary>
    /// Create a CirclePatternCloseModel with default Args
    /// </summary>
    /// <returns>The created CirclePatternCloseModel</returns>
    public static CirclePatternCloseModel Create() => new Args();

    /// <summary>
    /// Create a CirclePatternCloseModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CirclePatternCloseModel using these Args</param>
    /// <returns>The created CirclePatternCloseModel</returns>
    public static CirclePatternCloseModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CirclePatternCloseModel but with default values
    /// </summary>
    public class Args : ModelArgs<CirclePatternCloseModel>
    {
        /// <inheritdoc cref="CirclePatternCloseModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternCloseModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CirclePatternCloseModel.reverse"/>
        public bool reverse { get; set; } = false;
        /// <inheritdoc cref="CirclePatternCloseModel.display"/>
        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};
        /// <inheritdoc cref="CirclePatternCloseModel.displayCount"/>
        public int displayCount { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternCloseModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CirclePatternCloseModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CirclePatternCloseModel(Args args)
        {
            // The arguments follow the property order exactly: radius, isSelectable, reverse,
            // display, displayCount, isOnSubTower. Nothing is set after construction, so 0 and
            // false reach the constructor as given.
            CirclePatternCloseModel model = new CirclePatternCloseModel(args.name, args.radius, args.isSelectable,
                args.reverse, args.display, args.displayCount, args.isOnSubTower);
            // OnCreate gets the model after the constructor call and before it is returned.
            args.OnCreate(model);
            return model;
        }
    }
}
