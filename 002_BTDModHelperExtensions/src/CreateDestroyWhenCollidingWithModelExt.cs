// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyWhenCollidingWithModel instances from a collision count, with an optional
/// sub-projectile, emission and effect.
/// </summary>
public static class CreateDestroyWhenCollidingWithModelExt
{
    public static DestroyWhenCollidingWithModel Create() => new Args();
    public static DestroyWhenCollidingWithModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyWhenCollidingWithModel>
    {
        /// <summary>
        /// Defaults to 0 and is passed straight to the constructor.
        /// </summary>
        public int collisionCount { get; set; } = 0;

        /// <summary>
        /// This property and the two below default to null, and each is passed to the constructor
        /// unchanged.
        /// </summary>
        public ProjectileModel subProjectile { get; set; } = null;

        public EmissionModel projectileEmission { get; set; } = null;

        public EffectModel effect { get; set; } = null;

        public int collisionPass { get; set; } = 0;

        public static implicit operator DestroyWhenCollidingWithModel(Args args)
        {
            // The arguments follow the property order. Only collisionPass is left for after
            // construction.
            var model = new DestroyWhenCollidingWithModel(args.name, args.collisionCount, args.subProjectile, args.projectileEmission, args.effect);
            // Only a nonzero collisionPass is written, so 0 keeps the constructor's value. A value
            // of 1, for example, is set before OnCreate sees the model.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
