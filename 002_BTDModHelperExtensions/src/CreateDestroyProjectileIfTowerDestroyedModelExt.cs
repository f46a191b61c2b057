// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyProjectileIfTowerDestroyedModel instances. Only the name goes to the constructor.
/// </summary>
public static class CreateDestroyProjectileIfTowerDestroyedModelExt
{
    public static DestroyProjectileIfTowerDestroyedModel Create() => new Args();
    public static DestroyProjectileIfTowerDestroyedModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyProjectileIfTowerDestroyedModel>
    {
        /// <summary>
        /// Not a constructor argument. It is applied after construction, and only when it is
        /// nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator DestroyProjectileIfTowerDestroyedModel(Args args)
        {
            var model = new DestroyProjectileIfTowerDestroyedModel(args.name);
            // Zero cannot be forced here: 0 keeps the constructor's value. A nonzero value such as
            // 2 is written first, and OnCreate then sees the updated model.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
