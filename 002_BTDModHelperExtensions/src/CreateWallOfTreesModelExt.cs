/*
 * Builds a WallOfTreesModel from RBE capacity and cash multiplier, a projectile, an emission, an
 * animation state and a damage flag. The implicit operator in Args passes all of these to its
 * constructor. collisionPass is the one optional setting, applied afterwards only when non-zero,
 * and OnCreate runs last. Create() and Create(Args) both go through that operator.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateWallOfTreesModelExt
{
    /// <summary>
    /// Creates a WallOfTreesModel (Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a WallOfTreesModel (Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel>
    {
        public float rbeCapacity { get; set; } = 0f;

        public float rbeCashMultiplier { get; set; } = 0f;

        /// <summary>
        /// projectile and emission are null unless set and are passed to the constructor either
        /// way.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel projectile { get; set; } =
            null!;

        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionModel emission { get; set; } =
            null!;

        public int animationStateSpawnIn { get; set; } = 0;

        public bool onlyDamageLastBloon { get; set; } = false;

        /// <summary>
        /// 0 means unset: with the default, the model keeps the collisionPass its constructor
        /// chose. Setting 2, for example, writes 2 after construction.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WallOfTreesModel(args.name,
                args.rbeCapacity, args.rbeCashMultiplier, args.projectile, args.emission, args.animationStateSpawnIn,
                args.onlyDamageLastBloon);

            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
};
