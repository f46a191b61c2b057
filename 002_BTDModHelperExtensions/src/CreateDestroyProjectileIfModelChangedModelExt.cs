// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyProjectileIfModelChangedModel instances. Only the name goes to the constructor.
/// </summary>
public static class CreateDestroyProjectileIfModelChangedModelExt
{
    public static DestroyProjectileIfModelChangedModel Create() => new Args();
    public static DestroyProjectileIfModelChangedModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyProjectileIfModelChangedModel>
    {
        /// <summary>
        /// Not a constructor argument. It is written after construction, and only when it is
        /// nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator DestroyProjectileIfModelChangedModel(Args args)
        {
            var model = new DestroyProjectileIfModelChangedModel(args.name);
            // Zero is treated as unset, so 0 keeps the constructor's collisionPass. A value of 3,
            // for example, replaces it before OnCreate runs and sees the model.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
