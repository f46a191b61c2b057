/*
 * Builds a SniperAmmoSwapBehaviorModel from Args. Most settings go straight to the constructor in
 * its own parameter order. Four values the constructor does not take are then copied in only when
 * non-zero, and the result is handed to OnCreate and returned. Create() yields a model built from
 * all defaults, while Create(Args) relies on the implicit conversion. Reference-type settings such
 * as towerTiers, the behaviour arrays and the effect models default to null and are passed through
 * unchanged.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.SniperAmmoSwapBehaviorModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.SniperAmmoSwapBehaviorModel;
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppNinjaKiwi.Common.ResourceUtils;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSniperAmmoSwapBehaviorModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public string mutationId { get; set; } = "";
        /// <summary>
        /// A fresh PrefabReference with an empty guidRef is made for each Args instance, so two
        /// Args never share the default reference.
        /// </summary>
        public PrefabReference projectileDisplayToSwap { get; set; } = new() { guidRef = "" };
        public int pierceIncrease { get; set; } = 0;
        public float lifeSpanMultiplier { get; set; } = 0;
        public float damageMultiplier { get; set; } = 0;
        public bool overrideDamageType { get; set; } = false;
        public BloonProperties newImmuneBloonProperties { get; set; } = BloonProperties.None;
        public int amtOfAttacksBeforeExpire { get; set; } = 0;
        public float abilityDuration { get; set; } = 0;
        /// <summary>
        /// abilityDurationFrames and initialDelayFrames are not constructor arguments. They are
        /// applied only after construction, and only when non-zero.
        /// </summary>
        public int abilityDurationFrames { get; set; } = 0;
        public bool appliesToSelf { get; set; } = false;
        public float effectRange { get; set; } = 0;
        public int maxAmountOfTowersEffected { get; set; } = 0;
        public string towerBaseIdToTarget { get; set; } = "";
        public bool filterSpecificTowerPaths { get; set; } = false;
        public int[] towerTiers { get; set; } = null;
        public bool includeHigherPaths { get; set; } = false;
        public float initialDelay { get; set; } = 0;
        public int initialDelayFrames { get; set; } = 0;
        public TowerBehaviorModel[] towerBehaviorsToAdd { get; set; } = null;
        public ProjectileBehaviorModel[] paragonProjectileBehaviorsToAdd { get; set; } = null;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public EffectModel mainMonkeyAbilityEffect { get; set; } = null;
        public EffectModel secondaryMonkeyAbilityEffect { get; set; } = null;
        public bool isParagon { get; set; } = false;

        /// <summary>
        /// AbilityDuration and Initialdelay are separate properties from abilityDuration and
        /// initialDelay. The lowercase pair goes to the constructor, while these two are assigned
        /// afterwards.
        /// </summary>
        public float AbilityDuration { get; set; } = 0;

        public float Initialdelay { get; set; } = 0;

        public static implicit operator Il2CppModel(Args args)
        {
            // paragonProjectileBehaviorsToAdd is declared before the buff strings but passed last,
            // matching the constructor's parameter order rather than the property order.
            var model = new Il2CppModel(
                args.name,
                args.mutationId,
                args.projectileDisplayToSwap,
                args.pierceIncrease,
                args.lifeSpanMultiplier,
                args.damageMultiplier,
                args.overrideDamageType,
                args.newImmuneBloonProperties,
                args.amtOfAttacksBeforeExpire,
                args.abilityDuration,
                args.appliesToSelf,
                args.effectRange,
                args.maxAmountOfTowersEffected,
                args.towerBaseIdToTarget,
                args.filterSpecificTowerPaths,
                args.towerTiers,
                args.includeHigherPaths,
                args.initialDelay,
                args.towerBehaviorsToAdd,
                args.buffLocsName,
                args.buffIconName,
                args.mainMonkeyAbilityEffect,
                args.secondaryMonkeyAbilityEffect,
                args.isParagon,
                args.paragonProjectileBehaviorsToAdd
            );
            // Zero means unset for all four post-construction values, so explicitly setting one to
            // 0 leaves whatever the constructor produced. For example, abilityDurationFrames = 60
            // is copied, but 0 is skipped.
            if (args.abilityDurationFrames != 0) model.abilityDurationFrames = args.abilityDurationFrames;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            if (args.AbilityDuration != 0) model.AbilityDuration = args.AbilityDuration;
            if (args.Initialdelay != 0) model.Initialdelay = args.Initialdelay;

            args.OnCreate(model);
            return model;
        }
    }
}
