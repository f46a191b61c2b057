// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyWhenHitImmuneModel instances from a single getsDestroyed flag.
/// </summary>
public static class CreateDestroyWhenHitImmuneModelExt
{
    public static DestroyWhenHitImmuneModel Create() => new Args();
    public static DestroyWhenHitImmuneModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyWhenHitImmuneModel>
    {
        public bool getsDestroyed { get; set; } = false;

        /// <summary>
        /// Not a constructor argument. It is applied after construction, and only when it is
        /// nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator DestroyWhenHitImmuneModel(Args args)
        {
            var model = new DestroyWhenHitImmuneModel(args.name, args.getsDestroyed);
            // Zero cannot be forced here: 0 keeps the constructor's value. A value of 2, for
            // example, is written first, so OnCreate sees it.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
