/*
 * Builds a ChipMapBasedObjectModel from a name, a chipTag string and an optional collisionPass.
 * The Create overloads return an Args and let the implicit operator build the model. The
 * constructor takes the name and tag, and collisionPass is copied afterwards only if it was set.
 * OnCreate from the base is called last.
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
/// Extension class for ChipMapBasedObjectModel
/// </summary>
public static class CreateChipMapBasedObjectModelExt
{
    /// <summary>
    /// Create a ChipMapBasedObjectModel with default Args
    /// </summary>
    /// <returns>The created ChipMapBasedObjectModel</returns>
    public static ChipMapBasedObjectModel Create() => new Args();

    /// <summary>
    /// Create a ChipMapBasedObjectModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ChipMapBasedObjectModel using these Args</param>
    /// <returns>The created ChipMapBasedObjectModel</returns>
    public static ChipMapBasedObjectModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ChipMapBasedObjectModel but with default values
    /// </summary>
    public class Args : ModelArgs<ChipMapBasedObjectModel>
    {
        /// <inheritdoc cref="ChipMapBasedObjectModel.chipTag"/>
        public string chipTag { get; set; } = "";
        /// <inheritdoc cref="ProjectileBehaviorModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ChipMapBasedObjectModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ChipMapBasedObjectModel(Args args)
        {
            // chipTag defaults to an empty string and is passed through as given.
            ChipMapBasedObjectModel model = new ChipMapBasedObjectModel(args.name, args.chipTag);
            // collisionPass belongs to the ProjectileBehaviorModel base, not the constructor, so
            // it is written only when non-zero. A value of 2 is stored, while 0 leaves the
            // constructed value in place.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            // OnCreate receives the model after the optional collisionPass write, so it sees the
            // final field values.
            args.OnCreate(model);
            return model;
        }
    }
}
