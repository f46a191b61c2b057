/*
 * Builds a CarryProjectileModel from named Args. Its implicit conversion hands projectile,
 * emission and tower straight to the constructor with no conditional steps, then calls OnCreate.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCarryProjectileModelExt
{
    public static CarryProjectileModel Create()
    {
        return new Args();
    }

    public static CarryProjectileModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CarryProjectileModel>
    {
        public ProjectileModel projectile { get; set; } = null!;

        public EmissionModel emission { get; set; } = null!;

        /// <summary>
        /// Each Args starts with its own newly constructed ObjectId, so a bare Create() never
        /// passes a null tower.
        /// </summary>
        public ObjectId tower { get; set; } = new();

        public static implicit operator CarryProjectileModel(Args args)
        {
            var model = new CarryProjectileModel(args.name, args.projectile, args.emission, args.tower);
            args.OnCreate(model);
            return model;
        }
    }
}
