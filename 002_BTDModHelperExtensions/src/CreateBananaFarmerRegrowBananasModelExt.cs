/*
 * Builds BananaFarmerRegrowBananasModel instances from a settable Args object. Callers fill only
 * the Args properties they need. The implicit conversion passes eleven of them, name included, to
 * the model constructor. It copies the rest onto the new model only when they differ from their
 * unset value, then calls the inherited OnCreate hook and returns the model. Both Create overloads
 * just trigger that conversion, so each call yields a new model.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBananaFarmerRegrowBananasModelExt
{
    /// <summary>
    /// Converts a fresh all-default Args, so the constructor receives nulls, zeros, false and
    /// default PrefabReference objects.
    /// </summary>
    public static BananaFarmerRegrowBananasModel Create() => new Args();

    /// <summary>
    /// Returns args through the implicit operator below. Converting the same Args twice builds two
    /// separate models and runs OnCreate twice.
    /// </summary>
    public static BananaFarmerRegrowBananasModel Create(Args args) => args;

    public class Args : ModelArgs<BananaFarmerRegrowBananasModel>
    {
        public ProjectileModel? regrowBananaSkinModel { get; set; } = null;
        public int regrowPerBanana { get; set; } = 0;
        /// <summary>
        /// Property initializers run once per Args instance, so each Args gets its own
        /// PrefabReference objects rather than sharing one.
        /// </summary>
        public PrefabReference selectionObjectPath { get; set; } = new PrefabReference { guidRef = "" };
        public PrefabReference isSelectableGameObject { get; set; } = new PrefabReference { guidRef = "" };
        public SoundModel? activateSound { get; set; } = null;
        public SoundModel? confirmSound { get; set; } = null;
        public PrefabReference lineDisplayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float lineDotOffset { get; set; } = 0;
        public float lineDotSpacing { get; set; } = 0;
        public bool isBananaIntelligenceBureau { get; set; } = false;
        public BananaFarmerRegrowBananasWeaponBehaviorModel? weaponBehaviorWeakModel { get; set; } = null;
        public BananaFarmerRegrowBananasWeaponBehaviorModel? weaponBehaviorStrongModel { get; set; } = null;
        public CreateProjectileOnPickupModel? createProjectileOnPickupModel { get; set; } = null;
        public CreateProjectileOnExpireModel? createProjectileOnExpireModel { get; set; } = null;
        public BananaFarmerRegrowBananasModel.RegrowBananasMutator? mutatorWeak { get; set; } = null;
        public BananaFarmerRegrowBananasModel.RegrowBananasMutator? mutatorStrong { get; set; } = null;
        public BuffIndicatorModel? buffIndicatorModel { get; set; } = null;
        /// <summary>
        /// Defaults to the empty string, not null, so the null check below passes. The model's
        /// buffLocsName is therefore overwritten unless this is set to null explicitly, and
        /// buffIconName behaves the same way.
        /// </summary>
        public string? buffLocsName { get; set; } = "";
        public string? buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool isGlobalRange { get; set; } = false;

        public static implicit operator BananaFarmerRegrowBananasModel(Args args)
        {
            // The model always receives these eleven values, defaults included, through its
            // constructor.
            var bananaFarmerRegrowBananasModel = new BananaFarmerRegrowBananasModel(
                args.name, args.regrowBananaSkinModel, args.regrowPerBanana, args.selectionObjectPath, args.isSelectableGameObject, args.activateSound, args.confirmSound, args.lineDisplayPath, args.lineDotOffset, args.lineDotSpacing, args.isBananaIntelligenceBureau);
            // From here on, fields are assigned after construction and only when set. A null
            // leaves whatever value the constructor gave the model.
            if (args.weaponBehaviorWeakModel != null)
                bananaFarmerRegrowBananasModel.weaponBehaviorWeakModel = args.weaponBehaviorWeakModel;
            if (args.weaponBehaviorStrongModel != null)
                bananaFarmerRegrowBananasModel.weaponBehaviorStrongModel = args.weaponBehaviorStrongModel;
            if (args.createProjectileOnPickupModel != null)
                bananaFarmerRegrowBananasModel.createProjectileOnPickupModel = args.createProjectileOnPickupModel;
            if (args.createProjectileOnExpireModel != null)
                bananaFarmerRegrowBananasModel.createProjectileOnExpireModel = args.createProjectileOnExpireModel;
            if (args.mutatorWeak != null)
                bananaFarmerRegrowBananasModel.mutatorWeak = args.mutatorWeak;
            if (args.mutatorStrong != null)
                bananaFarmerRegrowBananasModel.mutatorStrong = args.mutatorStrong;
            if (args.buffIndicatorModel != null)
                bananaFarmerRegrowBananasModel.buffIndicatorModel = args.buffIndicatorModel;
            if (args.buffLocsName != null)
                bananaFarmerRegrowBananasModel.buffLocsName = args.buffLocsName;
            if (args.buffIconName != null)
                bananaFarmerRegrowBananasModel.buffIconName = args.buffIconName;
            // Zero counts as unset here. With maxStackSize = 3 the value is copied, while 0 keeps
            // the constructor's value. Likewise, isGlobalRange is copied only when it is true.
            if (args.maxStackSize != 0)
                bananaFarmerRegrowBananasModel.maxStackSize = args.maxStackSize;
            if (args.isGlobalRange != false)
                bananaFarmerRegrowBananasModel.isGlobalRange = args.isGlobalRange;
            // Runs after every assignment so the hook sees the finished model.
            args.OnCreate(bananaFarmerRegrowBananasModel);
            return bananaFarmerRegrowBananasModel;
        }
    }
}
