/*
 * Builds a ClearProjectileHitListModel from a rate, with rateFrames and Rate as optional overrides
 * applied after construction. The Create overloads return an Args, and the implicit operator
 * creates the model at that return. The constructor takes the name and the lowercase rate. The two
 * overrides follow, each only when non-zero, and then OnCreate from the ModelArgs base is called.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ClearProjectileHitListModel
/// </summary>
public static class CreateClearProjectileHitListModelExt
{
    /// <summary>
    /// Create a ClearProjectileHitListModel with default Args
    /// </summary>
    /// <returns>The created ClearProjectileHitListModel</returns>
    public static ClearProjectileHitListModel Create() => new Args();

    /// <summary>
    /// Create a ClearProjectileHitListModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ClearProjectileHitListModel using these Args</param>
    /// <returns>The created ClearProjectileHitListModel</returns>
    public static ClearProjectileHitListModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ClearProjectileHitListModel but with default values
    /// </summary>
    public class Args : ModelArgs<ClearProjectileHitListModel>
    {
        /// <inheritdoc cref="ClearProjectileHitListModel.rate"/>
        public float rate { get; set; } = 0;
        /// <inheritdoc cref="ClearProjectileHitListModel.rateFrames"/>
        public int rateFrames { get; set; } = 0;
        /// <inheritdoc cref="ClearProjectileHitListModel.Rate"/>
        public float Rate { get; set; } = 0;

        /// <summary>
        /// Converts these Args to a ClearProjectileHitListModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ClearProjectileHitListModel(Args args)
        {
            // Only the lowercase rate is passed to the constructor, and it is 0 when unset.
            ClearProjectileHitListModel model = new ClearProjectileHitListModel(args.name, args.rate);
            // rateFrames is written only when it is non-zero, so 0 leaves the constructed value in
            // place.
            if (args.rateFrames != 0)
                model.rateFrames = args.rateFrames;
            // Rate is written after rateFrames, so when both are non-zero this assignment comes
            // last. When Rate is 0, nothing is written.
            if (args.Rate != 0)
                model.Rate = args.Rate;
            // OnCreate receives the model after both conditional writes.
            args.OnCreate(model);
            return model;
        }
    }
}
