/*
 * Builds a CorvusSpellProjectileModel from a name and spell type, then optionally overrides
 * collisionPass and runs the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.Corvus.TowerManager;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CorvusSpellProjectileModel.
/// </summary>
public static class CreateCorvusSpellProjectileModelExt
{
    /// <summary>
    /// Creates a new CorvusSpellProjectileModel instance.
    /// </summary>
    /// <returns>A new CorvusSpellProjectileModel instance.</returns>
    public static CorvusSpellProjectileModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CorvusSpellProjectileModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CorvusSpellProjectileModel construction.</param>
    /// <returns>A new CorvusSpellProjectileModel instance constructed using the given arguments.</returns>
    public static CorvusSpellProjectileModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CorvusSpellProjectileModel.
    /// </summary>
    public class Args : ModelArgs<CorvusSpellProjectileModel>
    {
        public CorvusSpellType spellType { get; set; } = default;
        /// <summary>
        /// Not a constructor argument; it is applied only after construction, and only when it is
        /// non-zero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        /// <summary>
        /// Conversion to CorvusSpellProjectileModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CorvusSpellProjectileModel(Args args)
        {
            CorvusSpellProjectileModel corvusSpellProjectileModel =
                new CorvusSpellProjectileModel(args.name, args.spellType);

            // collisionPass is written only when non-zero, so the default leaves the constructor's
            // value. For example, 2 overwrites it, but an explicit 0 cannot force it back to zero.
            if (args.collisionPass != 0)
                corvusSpellProjectileModel.collisionPass = args.collisionPass;

            // Runs after the optional override so the hook sees the final collisionPass value.
            args.OnCreate(corvusSpellProjectileModel);

            return corvusSpellProjectileModel;
        }
    }
}
