/*
 * Builds BananaFarmerRegrowBananasWeaponBehaviorModel instances from an Args object whose five
 * values, name included, all go straight into the model constructor. The new model is then passed
 * to the inherited OnCreate hook. Nothing is assigned after construction, so every default here
 * reaches the model as is.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBananaFarmerRegrowBananasWeaponBehaviorModelExt
{
    /// <summary>
    /// Converts an all-default Args, which gives null projectile models and a regrowPerBanana of
    /// zero.
    /// </summary>
    public static BananaFarmerRegrowBananasWeaponBehaviorModel Create() => new Args();

    public static BananaFarmerRegrowBananasWeaponBehaviorModel
        Create(Args args) => args;

    public class Args : ModelArgs<BananaFarmerRegrowBananasWeaponBehaviorModel>
    {
        public ProjectileModel? regrowBananaPeelModel { get; set; } = null;
        public int regrowPerBanana { get; set; } = 0;
        public CreateProjectileOnPickupModel? createProjectileOnPickupModel { get; set; } = null;
        public CreateProjectileOnExpireModel? createProjectileOnExpireModel { get; set; } = null;

        /// <summary>
        /// Each conversion constructs a new model, so one Args can be reused to produce several.
        /// </summary>
        public static implicit
            operator BananaFarmerRegrowBananasWeaponBehaviorModel(
                Args args)
        {
            var bananaFarmerRegrowBananasWeaponBehaviorModel =
                new BananaFarmerRegrowBananasWeaponBehaviorModel(args.name,
                    args.regrowBananaPeelModel, args.regrowPerBanana,
                    args.createProjectileOnPickupModel,
                    args.createProjectileOnExpireModel);
            args.OnCreate(bananaFarmerRegrowBananasWeaponBehaviorModel);
            return bananaFarmerRegrowBananasWeaponBehaviorModel;
        }
    }
}
