// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyIfTargetLostModel instances. Only the name goes to the constructor.
/// </summary>
public static class CreateDestroyIfTargetLostModelExt
{
    public static DestroyIfTargetLostModel Create() => new Args();
    public static DestroyIfTargetLostModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyIfTargetLostModel>
    {
        /// <summary>
        /// Not a constructor argument. It is applied after construction, and only when it is
        /// nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator DestroyIfTargetLostModel(Args args)
        {
            var model = new DestroyIfTargetLostModel(args.name);
            // A value of 0 leaves the constructor's collisionPass in place, so this path cannot
            // force 0. A value of 1, for example, is written before OnCreate runs.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
