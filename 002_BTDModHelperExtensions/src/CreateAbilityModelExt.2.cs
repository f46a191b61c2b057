/*
 * Builds an AbilityModel from an Args object that holds a default for every setting. Create()
 * converts a fresh Args, and Create(Args) triggers the implicit conversion, which feeds thirty
 * values to the constructor. It then overrides modelName, the two frame counts, and the
 * capitalised CooldownSpeedScale, AnimationOffset and Cooldown when they are set. Finally it
 * passes the model to the inherited OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityModelExt
{
    public static AbilityModel Create() => new Args();

    public static AbilityModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityModel>
    {
        public string modelName { get; set; } = "";

        public string displayName { get; set; } = "";

        public string description { get; set; } = "";

        /// <summary>
        /// Defaults to a SpriteReference with an empty guidRef, so a default Args hands the
        /// constructor an object rather than null.
        /// </summary>
        public SpriteReference icon { get; set; } = new() { guidRef = "" };

        public Model[] behaviors { get; set; } = null;

        public bool activateOnPreLeak { get; set; } = false;

        public bool activateOnLeak { get; set; } = false;

        public string addedViaUpgrade { get; set; } = "";

        public int livesCost { get; set; } = 0;

        public int maxActivationsPerRound { get; set; } = 0;

        public int maxActivationsPerGame { get; set; } = 0;

        public int animation { get; set; } = 0;

        /// <summary>
        /// enabled is the only flag here that defaults to true, so a default Args produces an
        /// enabled ability.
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

        public float cooldownSpeedScale { get; set; } = 0;

        public float animationOffset { get; set; } = 0;

        public int animationOffsetFrames { get; set; } = 0;

        public float cooldown { get; set; } = 0;

        public int cooldownFrames { get; set; } = 0;

        /// <summary>
        /// These three capitalised properties are separate from the lowercase cooldownSpeedScale,
        /// animationOffset and cooldown. The lowercase values go to the constructor; the
        /// capitalised ones are assigned afterwards.
        /// </summary>
        public float CooldownSpeedScale { get; set; } = 0;

        public float AnimationOffset { get; set; } = 0;

        public float Cooldown { get; set; } = 0;

        public static implicit operator AbilityModel(Args args)
        {
			// Arguments follow the constructor's order, not the property order. For example,
			// animation and animationOffset come before icon and cooldown, and activateOnRoundEnd
			// comes last.
			var model = new AbilityModel(args.name, args.displayName, args.description, args.animation, args.animationOffset, args.icon, args.cooldown, args.behaviors, args.activateOnPreLeak, args.activateOnLeak, args.addedViaUpgrade, args.cooldownSpeedScale, args.livesCost, args.maxActivationsPerRound, args.maxActivationsPerGame, args.resetCooldownOnTierUpgrade, args.activateOnLivesLost, args.enabled, args.canActivateBetweenRounds, args.sharedCooldown, args.dontShowStacked, args.animateOnMainAttackDisplay, args.restrictAbilityAfterMaxRoundTimer, args.additionalCharges, args.hideAbilityIfInCooldown, args.startOffCooldown, args.alwaysSetAnimationState, args.rechargeMonkeyMoneyCost, args.isHidden, args.activateOnRoundEnd);
            // The check is for null, not empty. Because modelName defaults to an empty string,
            // this assignment runs unless the caller sets it to null, so a default Args leaves
            // modelName empty on the model.
            if (args.modelName is not null )
                model.modelName = args.modelName;

            // The frame counts are written only when non-zero. At 0, the model keeps the values
            // the constructor left.
            if (args.animationOffsetFrames != 0)
                model.animationOffsetFrames = args.animationOffsetFrames;

            if (args.cooldownFrames != 0)
                model.cooldownFrames = args.cooldownFrames;

            // These writes come after the constructor and the frame counts, so a non-zero value
            // here is the last write. For example, cooldown = 10 with Cooldown = 5 hands 10 to the
            // constructor and then sets Cooldown to 5.
            if (args.CooldownSpeedScale != 0)
                model.CooldownSpeedScale = args.CooldownSpeedScale;

            if (args.AnimationOffset != 0)
                model.AnimationOffset = args.AnimationOffset;

            if (args.Cooldown != 0)
                model.Cooldown = args.Cooldown;

            args.OnCreate(model);
            return model;
        }
    }
}
