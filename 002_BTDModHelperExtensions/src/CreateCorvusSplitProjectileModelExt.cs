/*
 * Builds a CorvusSplitProjectileModel from a name alone, with an optional collisionPass override
 * and the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CorvusSplitProjectileModel.
/// </summary>
public static class CreateCorvusSplitProjectileModelExt
{
    /// <summary>
    /// Creates a new CorvusSplitProjectileModel instance.
    /// </summary>
    /// <returns>A new CorvusSplitProjectileModel instance.</returns>
    public static CorvusSplitProjectileModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CorvusSplitProjectileModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CorvusSplitProjectileModel construction.</param>
    /// <returns>A new CorvusSplitProjectileModel instance constructed using the given arguments.</returns>
    public static CorvusSplitProjectileModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CorvusSplitProjectileModel.
    /// </summary>
    public class Args : ModelArgs<CorvusSplitProjectileModel>
    {
        /// <summary>
        /// The only property Args adds. It stays off the constructor call and acts as an optional
        /// override.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Conversion to CorvusSplitProjectileModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CorvusSplitProjectileModel(Args args)
        {
            // Only the name is needed to construct this model; everything else keeps its
            // constructed value unless changed below or by the hook.
            CorvusSplitProjectileModel corvusSplitProjectileModel =
                new CorvusSplitProjectileModel(args.name);

            // A value of 0 is treated as unset and skipped. Any non-zero value, negative ones
            // included, replaces the model's collisionPass.
            if (args.collisionPass != 0)
                corvusSplitProjectileModel.collisionPass = args.collisionPass;

            // Called last, so the hook receives the model with any collisionPass override already
            // applied.
            args.OnCreate(corvusSplitProjectileModel);

            return corvusSplitProjectileModel;
        }
    }
}
