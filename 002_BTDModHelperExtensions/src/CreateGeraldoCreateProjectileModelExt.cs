/*
 * Builds a GeraldoCreateProjectileModel from a base projectile, an array of upgrade projectiles,
 * an array of levels and a random-rotation flag, then calls OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateGeraldoCreateProjectileModelExt
{
    public static GeraldoCreateProjectileModel Create() => new Args();
    public static GeraldoCreateProjectileModel Create(Args args) => args;


    public class Args : ModelArgs<GeraldoCreateProjectileModel>
    {
        public ProjectileModel projectileModel { get; set; } = null;
        /// <summary>
        /// Converted to Il2CppReferenceArray&lt;ProjectileModel&gt;, while
        /// projectileModelUpgradeAtLevels becomes Il2CppStructArray&lt;int&gt;, because the interop
        /// constructor takes Il2Cpp arrays.
        /// </summary>
        public ProjectileModel[] projectileModelUpgrades { get; set; } = null;
        public int[] projectileModelUpgradeAtLevels { get; set; } = null;
        public bool randomRotation { get; set; } = false;
           
        public static implicit operator GeraldoCreateProjectileModel(Args args)
        {
            // Every field goes through the constructor; nothing is adjusted afterwards, before
            // OnCreate.
            var model = new GeraldoCreateProjectileModel(args.name, args.projectileModel, (Il2CppReferenceArray<ProjectileModel>)args.projectileModelUpgrades, (Il2CppStructArray<int>)args.projectileModelUpgradeAtLevels, args.randomRotation);
            args.OnCreate(model);
            return model;
        }
    }
}
