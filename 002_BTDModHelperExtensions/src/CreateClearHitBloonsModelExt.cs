/*
 * Builds a ClearHitBloonsModel from an interval, with intervalFrames and collisionPass as optional
 * overrides. The Create overloads return an Args, and the implicit operator creates the model when
 * that Args is returned. Only the name and interval go to the constructor. The other two fields
 * are written afterwards only when they are non-zero, and OnCreate from the base is called last.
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
/// Extension class for ClearHitBloonsModel
/// </summary>
public static class CreateClearHitBloonsModelExt
{
    /// <summary>
    /// Create a ClearHitBloonsModel with default Args
    /// </summary>
    /// <returns>The created ClearHitBloonsModel</returns>
    public static ClearHitBloonsModel Create() => new Args();

    /// <summary>
    /// Create a ClearHitBloonsModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ClearHitBloonsModel using these Args</param>
    /// <returns>The created ClearHitBloonsModel</returns>
    public static ClearHitBloonsModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ClearHitBloonsModel but with default values
    /// </summary>
    public class Args : ModelArgs<ClearHitBloonsModel>
    {
        /// <inheritdoc cref="ClearHitBloonsModel.interval"/>
        public float interval { get; set; } = 0;
        /// <inheritdoc cref="ClearHitBloonsModel.intervalFrames"/>
        public int intervalFrames { get; set; } = 0;
        /// <inheritdoc cref="ProjectileBehaviorModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ClearHitBloonsModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ClearHitBloonsModel(Args args)
        {
            // interval is the only timing value given to the constructor. An unset interval is
            // passed as 0.
            ClearHitBloonsModel model = new ClearHitBloonsModel(args.name, args.interval);
            // intervalFrames is written only when it is non-zero. For example, interval 0.5 with
            // intervalFrames 0 keeps whatever the constructor stored, while intervalFrames 30
            // overwrites it with 30 whatever interval was.
            if (args.intervalFrames != 0)
                model.intervalFrames = args.intervalFrames;
            // collisionPass comes from the ProjectileBehaviorModel base and is copied only when
            // non-zero, so 0 keeps the constructed value.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            // OnCreate sees the model after both optional writes.
            args.OnCreate(model);
            return model;
        }
    }
}
