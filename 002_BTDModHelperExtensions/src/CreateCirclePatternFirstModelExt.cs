/*
 * Builds a CirclePatternFirstModel from the same six inputs as the other circle-pattern helpers:
 * radius, isSelectable, reverse, a display PrefabReference, displayCount and isOnSubTower. Both
 * Create overloads hand back an Args, and the implicit operator performs the construction at that
 * return. The operator makes one constructor call and then passes the model to OnCreate from the
 * ModelArgs base. Each new Args gets its own default PrefabReference, because the property
 * initializer runs once for each instance.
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
/// Extension class for CirclePatternFirstModel
/// </summary>
public static class CreateCirclePatternFirstModelExt
{
    /// <summary>
    /// Create a CirclePatternFirstModel with default Args
    /// </summary>
    /// <returns>The created CirclePatternFirstModel</returns>
    public static CirclePatternFirstModel Create() => new Args();

    /// <summary>
    /// Create a CirclePatternFirstModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CirclePatternFirstModel using these Args</param>
    /// <returns>The created CirclePatternFirstModel</returns>
    public static CirclePatternFirstModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CirclePatternFirstModel but with default values
    /// </summary>
    public class Args : ModelArgs<CirclePatternFirstModel>
    {
        /// <inheritdoc cref="CirclePatternFirstModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternFirstModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CirclePatternFirstModel.reverse"/>
        public bool reverse { get; set; } = false;
        /// <inheritdoc cref="CirclePatternFirstModel.display"/>
        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};
        /// <inheritdoc cref="CirclePatternFirstModel.displayCount"/>
        public int displayCount { get; set; } = 0;
        /// <inheritdoc cref="CirclePatternFirstModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CirclePatternFirstModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CirclePatternFirstModel(Args args)
        {
            // The values are passed in declaration order, and the constructor receives every
            // field, so there are no conditional writes afterwards. A null args throws at the
            // first member access.
            CirclePatternFirstModel model = new CirclePatternFirstModel(args.name, args.radius, args.isSelectable,
                args.reverse, args.display, args.displayCount, args.isOnSubTower);
            // OnCreate runs with the fully constructed model before it is returned.
            args.OnCreate(model);
            return model;
        }
    }
}
