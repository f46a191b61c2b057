/*
 * Builds an UpgradeableProjectileModel from a name and a float cost, with collisionPass as an
 * optional override set after construction.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable InconsistentNaming

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradeableProjectileModels.
/// Args class is CreateUpgradeableProjectileModelExt.Args.
/// </summary>
public static class CreateUpgradeableProjectileModelExt
{
    public static UpgradeableProjectileModel Create() => new Args();

    public static UpgradeableProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradeableProjectileModel>
    {
        public float cost { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator UpgradeableProjectileModel(Args args)
        {
            var model = new UpgradeableProjectileModel(
                args.name, args.cost);
            // Only non-zero values are written, so a collisionPass of 0 cannot replace the
            // constructor's value. A value such as 2 is assigned before OnCreate sees the model.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
