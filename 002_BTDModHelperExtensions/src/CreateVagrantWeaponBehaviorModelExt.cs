/*
 * Builds a VagrantWeaponBehaviorModel from a set of buff values and two localisation names. The
 * implicit operator in Args passes the four float settings and the two names to the constructor.
 * It then copies buffDisplay and _mutator onto the model when they are non-null, and finally runs
 * OnCreate. Both Create overloads go through that operator.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateVagrantWeaponBehaviorModelExt
{
    /// <summary>
    /// Creates a VagrantWeaponBehaviorModel (Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a VagrantWeaponBehaviorModel (Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel>
    {
        public float noTowersRateBonus { get; set; } = 0f;

        public float towerRangeBonusReduction { get; set; } = 0f;

        public float bloonInRangeAttackSpeedBuff { get; set; } = 0f;

        public float maxBloonAttackSpeedBuff { get; set; } = 0f;

        /// <summary>
        /// Starts as a non-null PrefabReference, so the conversion assigns it to the model unless
        /// the caller sets it to null.
        /// </summary>
        public PrefabReference buffDisplay { get; set; } = new() {guidRef = ""};

        public string buffLocsName { get; set; } = "";

        public string buffLocsFullName { get; set; } = "";

        /// <summary>
        /// Null by default, in which case the model keeps the mutator its constructor set.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel.Mutator _mutator
        {
            get;
            set;
        } = null!;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel(
            Args args)
        {
            // buffDisplay and _mutator are not constructor parameters here; they are applied in
            // the steps below.
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.VagrantWeaponBehaviorModel(args.name,
                args.noTowersRateBonus, args.towerRangeBonusReduction, args.bloonInRangeAttackSpeedBuff,
                args.maxBloonAttackSpeedBuff, args.buffLocsName, args.buffLocsFullName);

            if (args.buffDisplay != null!) model.buffDisplay = args.buffDisplay;

            if (args._mutator != null) model._mutator = args._mutator;

            args.OnCreate(model);

            return model;
        }
    }
};
