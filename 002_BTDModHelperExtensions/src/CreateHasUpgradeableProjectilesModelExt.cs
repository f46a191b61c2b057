/*
 * Builds a HasUpgradeableProjectilesModel from an Args object through an implicit conversion, so
 * both Create overloads just return an Args and let the conversion do the work. Each conversion
 * calls the model constructor with the name, the upgrade indicator id and the projectile array,
 * then passes the new model to OnCreate before returning it.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHasUpgradeableProjectilesModelExt
{
    public static HasUpgradeableProjectilesModel Create() => new Args();

    public static HasUpgradeableProjectilesModel Create(Args args) => args;

    public class Args : ModelArgs<HasUpgradeableProjectilesModel>
    {
        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string upgradeIndicatorId { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public ProjectileModel[] projectiles { get; set; } = null;

        public static implicit operator HasUpgradeableProjectilesModel(Args args)
        {
            // The managed projectiles array is cast to the interop reference-array type that the
            // constructor takes.
            var model = new HasUpgradeableProjectilesModel(args.name, args.upgradeIndicatorId,
                (Il2CppReferenceArray<ProjectileModel>)args.projectiles);
            args.OnCreate(model);
            return model;
        }
    }
}
