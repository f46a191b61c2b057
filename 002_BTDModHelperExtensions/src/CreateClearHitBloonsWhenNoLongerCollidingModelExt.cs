/*
 * Builds a ClearHitBloonsWhenNoLongerCollidingModel from an interval, with intervalFrames and
 * collisionPass as optional overrides. Both Create overloads return an Args, and the implicit
 * operator turns it into the model at that return. The constructor receives only the name and
 * interval. intervalFrames and then collisionPass are written afterwards, each only when non-zero,
 * and OnCreate from the ModelArgs base receives the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ClearHitBloonsWhenNoLongerCollidingModel
/// </summary>
public static class CreateClearHitBloonsWhenNoLongerCollidingModelExt
{
    /// <summary>
    /// Create a ClearHitBloonsWhenNoLongerCollidingModel with default Args
    /// </summary>
    /// <returns>The created ClearHitBloonsWhenNoLongerCollidingModel</returns>
    public static ClearHitBloonsWhenNoLongerCollidingModel Create() => new Args();

    /// <summary>
    /// Create a ClearHitBloonsWhenNoLongerCollidingModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ClearHitBloonsWhenNoLongerCollidingModel using these Args</param>
    /// <returns>The created ClearHitBloonsWhenNoLongerCollidingModel</returns>
    public static ClearHitBloonsWhenNoLongerCollidingModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ClearHitBloonsWhenNoLongerCollidingModel but with default values
    /// </summary>
    public class Args : ModelArgs<ClearHitBloonsWhenNoLongerCollidingModel>
    {
        /// <inheritdoc cref="ClearHitBloonsWhenNoLongerCollidingModel.interval"/>
        public float interval { get; set; } = 0;
        /// <inheritdoc cref="ClearHitBloonsWhenNoLongerCollidingModel.intervalFrames"/>
        public int intervalFrames { get; set; } = 0;
        /// <inheritdoc cref="ProjectileBehaviorModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ClearHitBloonsWhenNoLongerCollidingModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ClearHitBloonsWhenNoLongerCollidingModel(Args args)
        {
            // The constructor takes only the name and interval, so the two frame-based and pass
            // values must be applied separately below. A null args throws at the name access.
            ClearHitBloonsWhenNoLongerCollidingModel model =
                new ClearHitBloonsWhenNoLongerCollidingModel(args.name, args.interval);
            // An intervalFrames of 0 means the constructed value is kept. For example, 12 is
            // written over whatever the constructor derived, while 0 cannot be forced this way.
            if (args.intervalFrames != 0)
                model.intervalFrames = args.intervalFrames;
            // collisionPass is not a constructor argument. It is copied only when non-zero, for
            // example 1 is stored and 0 is skipped.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            // OnCreate runs after the optional overrides, so it sees the final values.
            args.OnCreate(model);
            return model;
        }
    }
}
