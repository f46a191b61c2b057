/*
 * Builds an AbilityModel, the largest of these settings objects. The conversion from Args passes
 * thirty values to the constructor in the constructor's own order, then applies modelName and five
 * timing values the constructor does not take, and finally calls OnCreate. Create() yields an
 * enabled ability with a 0 cooldown and no behaviors.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityModelExt
{
    /// <summary>
    /// Creates a new Ability Model
    /// </summary>
    public static AbilityModel Create()
    {
        return new CreateAbilityModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Model
    /// </summary>
    public static AbilityModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityModel>
    {
        public string modelName { get; set; } = "";
        public string displayName { get; set; } = "";
        public string description { get; set; } = "";
        /// <summary>
        /// A new SpriteReference is created for each Args instance, so separate Args objects never
        /// share the same icon reference.
        /// </summary>
        public SpriteReference icon { get; set; } = new() { guidRef = "" };
        public Model[]? behaviors { get; set; } = null;
        public bool activateOnPreLeak { get; set; } = false;
        public bool activateOnLeak { get; set; } = false;
        public string addedViaUpgrade { get; set; } = "";
        public int livesCost { get; set; } = 0;
        public int maxActivationsPerRound { get; set; } = 0;
        public int maxActivationsPerGame { get; set; } = 0;
        public int animation { get; set; } = 0;
        /// <summary>
        /// The only setting here that defaults to true, so abilities built from defaults start
        /// enabled.
        /// </summary>
        public bool enabled { get; set; } = true;
        public bool canActivateBetweenRounds { get; set; } = false;
        public bool resetCooldownOnTierUpgrade { get; set; } = false;
        public bool activateOnLivesLost { get; set; } = false;
        public bool sharedCooldown { get; set; } = false;
        public bool dontShowStacked { get; set; } = false;
        public bool animateOnMainAttackDisplay { get; set; } = false;
        public int additionalCharges { get; set; } = 0;
        public bool hideAbilityIfInCooldown { get; set; } = false;
        public bool startOffCooldown { get; set; } = false;
        public bool alwaysSetAnimationState { get; set; } = false;
        public int rechargeMonkeyMoneyCost { get; set; } = 0;
        public bool activateOnRoundEnd { get; set; } = false;
        public bool restrictAbilityAfterMaxRoundTimer { get; set; } = false;
        public bool isHidden { get; set; } = false;
        public float cooldownSpeedScale { get; set; } = 0f;
        public float animationOffset { get; set; } = 0f;
        public int animationOffsetFrames { get; set; } = 0;
        public float cooldown { get; set; } = 0f;
        public int cooldownFrames { get; set; } = 0;
        /// <summary>
        /// These capitalized settings are separate from the lowercase ones of similar name. For
        /// example, cooldown goes to the constructor, while Cooldown is written to the object
        /// afterwards only when non-zero, so it is applied last.
        /// </summary>
        public float CooldownSpeedScale { get; set; } = 0f;
        public float AnimationOffset { get; set; } = 0f;
        public float Cooldown { get; set; } = 0f;

        public static implicit operator AbilityModel(Args args)
        {
            // The argument order differs from the property order; for example, animation and
            // animationOffset come before icon and cooldown. Keep positions matched to the
            // constructor when adding a setting.
            var obj = new AbilityModel(
                args.name,
                args.displayName,
                args.description,
                args.animation,
                args.animationOffset,
                args.icon,
                args.cooldown,
                (Il2CppReferenceArray<Model>)args.behaviors,
                args.activateOnPreLeak,
                args.activateOnLeak,
                args.addedViaUpgrade,
                args.cooldownSpeedScale,
                args.livesCost,
                args.maxActivationsPerRound,
                args.maxActivationsPerGame,
                args.resetCooldownOnTierUpgrade,
                args.activateOnLivesLost,
                args.enabled,
                args.canActivateBetweenRounds,
                args.sharedCooldown,
                args.dontShowStacked,
                args.animateOnMainAttackDisplay,
                args.restrictAbilityAfterMaxRoundTimer,
                args.additionalCharges,
                args.hideAbilityIfInCooldown,
                args.startOffCooldown,
                args.alwaysSetAnimationState,
                args.rechargeMonkeyMoneyCost,
                args.isHidden,
                args.activateOnRoundEnd
            );

            // Unlike the checks below, this test also passes for the default value, so modelName
            // is always written unless it was set to null.
            if (args.modelName != null)
                obj.modelName = args.modelName;
            // Each of these is written only when non-zero. With cooldown 5 and Cooldown 0, only
            // the constructor receives 5; with Cooldown 3, the later assignment of 3 to Cooldown
            // also runs.
            if (args.animationOffsetFrames != 0) obj.animationOffsetFrames = args.animationOffsetFrames;
            if (args.cooldownFrames != 0) obj.cooldownFrames = args.cooldownFrames;
            if (args.CooldownSpeedScale != 0f) obj.CooldownSpeedScale = args.CooldownSpeedScale;
            if (args.AnimationOffset != 0f) obj.AnimationOffset = args.AnimationOffset;
            if (args.Cooldown != 0f) obj.Cooldown = args.Cooldown;

            args.OnCreate(obj);

            return obj;
        }
    }
}
