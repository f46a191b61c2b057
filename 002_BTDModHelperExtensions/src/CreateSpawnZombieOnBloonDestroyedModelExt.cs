/*
 * Creates a SpawnZombieOnBloonDestroyedModel from a name, a graveyard mana cost and a zombie
 * projectile. It then copies the emission model and the collision pass only when they hold
 * non-default values, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnZombieOnBloonDestroyedModelExt
{
    /// <summary>
    /// Create a SpawnZombieOnBloonDestroyedModel^
    /// </summary>
    public static SpawnZombieOnBloonDestroyedModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnZombieOnBloonDestroyedModel with the args^
    /// </summary>
    public static SpawnZombieOnBloonDestroyedModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnZombieOnBloonDestroyedModel>
    {
        public int graveyardManaCost { get; set; } = 0;
        /// <summary>
        /// zombieProjectile and singleEmissionModel default to null, and the projectile is passed
        /// to the constructor even when it is null.
        /// </summary>
        public ProjectileModel zombieProjectile { get; set; } = null!;
        public SingleEmissionModel singleEmissionModel { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        public static implicit operator SpawnZombieOnBloonDestroyedModel(Args args)
        {
            var model = new SpawnZombieOnBloonDestroyedModel(
                name: args.name,
                graveyardManaCost: args.graveyardManaCost,
                zombieProjectile: args.zombieProjectile);
            
                // A null emission model is skipped, keeping whatever the constructor set.
                if (args.singleEmissionModel != null) model.singleEmissionModel = args.singleEmissionModel;
                // collisionPass 0 counts as unset: a value of 3 is copied, while 0 leaves the
                // model's own pass.
                if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
