/*
 * Builds a CloseTargetTrackModel from a radius, an isSelectable flag, a maxOffset and an
 * isOnSubTower flag, all defaulting to 0 or false. Both Create overloads return an Args, and the
 * implicit operator constructs the model at that return. Every value goes into one constructor
 * call. The model then goes to OnCreate from the ModelArgs base.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for CloseTargetTrackModel
/// </summary>
public static class CreateCloseTargetTrackModelExt
{
    /// <summary>
    /// Create a CloseTargetTrackModel with default Args
    /// </summary>
    /// <returns>The created CloseTargetTrackModel</returns>
    public static CloseTargetTrackModel Create() => new Args();

    /// <summary>
    /// Create a CloseTargetTrackModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the CloseTargetTrackModel using these Args</param>
    /// <returns>The created CloseTargetTrackModel</returns>
    public static CloseTargetTrackModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for CloseTargetTrackModel but with default values
    /// </summary>
    public class Args : ModelArgs<CloseTargetTrackModel>
    {
        /// <inheritdoc cref="CloseTargetTrackModel.radius"/>
        public float radius { get; set; } = 0;
        /// <inheritdoc cref="CloseTargetTrackModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        /// <inheritdoc cref="CloseTargetTrackModel.maxOffset"/>
        public float maxOffset { get; set; } = 0;
        /// <inheritdoc cref="CloseTargetTrackModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        /// <summary>
        /// Converts these Args to a CloseTargetTrackModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator CloseTargetTrackModel(Args args)
        {
            // The constructor order differs from the property order: isOnSubTower comes before
            // maxOffset. Any edit to this call has to follow the constructor signature, not the
            // list above. Because both are different types, swapping them would not compile.
            CloseTargetTrackModel model = new CloseTargetTrackModel(args.name, args.radius, args.isSelectable,
                args.isOnSubTower, args.maxOffset);
            // OnCreate sees the model after construction and before it is returned.
            args.OnCreate(model);
            return model;
        }
    }
}
