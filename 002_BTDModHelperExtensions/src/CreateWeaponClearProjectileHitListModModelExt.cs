/*
 * Builds a WeaponClearProjectileHitListModModel from a name and a reductionAmount. The implicit
 * operator in Args passes both to its constructor and then runs OnCreate. Create() converts
 * default Args and Create(Args) the caller's, so each call makes a separate model.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateWeaponClearProjectileHitListModModelExt
{
    /// <summary>
    /// Creates a WeaponClearProjectileHitListModModel (Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a WeaponClearProjectileHitListModModel (Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel>
    {
        /// <summary>
        /// Passed unconditionally, so the default 0 reaches the model as 0 rather than being
        /// skipped.
        /// </summary>
        public float reductionAmount { get; set; } = 0f;

        public static implicit operator
            Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel(Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Mods.WeaponClearProjectileHitListModModel(args.name,
                args.reductionAmount);

            args.OnCreate(model);

            return model;
        }
    }
};
