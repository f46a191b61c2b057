/*
 * Builds a SniperParagonAbilityWeaponBehaviorModel. Timing and damage settings given in seconds or
 * percentages go to the constructor, while the three per-frame counterparts are assigned
 * afterwards, only when non-zero. The finished model then goes to OnCreate. Create() returns a
 * model with every setting at its default, and Create(Args) converts the caller's Args.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.SniperParagonAbilityWeaponBehaviorModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.SniperParagonAbilityWeaponBehaviorModel;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSniperParagonAbilityWeaponBehaviorModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public float minimumShootingDelay { get; set; } = 0;
        /// <summary>
        /// Each frame-based value, including damageIncreasePerFrame, is kept apart from its
        /// seconds-based partner. The code never derives one from the other, so both must be set if
        /// both matter.
        /// </summary>
        public int minimumShootingDelayFrames { get; set; } = 0;
        public float maximumShotingDelay { get; set; } = 0;
        public int maximumShootingDelayFrames { get; set; } = 0;
        public int baseShootingDamage { get; set; } = 0;
        public float damageIncreasePerSecondPercentage { get; set; } = 0;
        public int damageIncreasePerFrame { get; set; } = 0;
        public float maximumPercentageThroughMapBeforeFiring { get; set; } = 0;
        /// <summary>
        /// The projectile behaviour is taken as a model instance, so one built with its matching
        /// Create helper can be supplied here through that helper's implicit conversion.
        /// </summary>
        public SniperParagonAbilityProjectileBehaviorModel projectileBehaviorModel { get; set; } = null;
        public SoundModel chargeSound { get; set; } = null;
        public int animationStateWhileCharging { get; set; } = 0;

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.minimumShootingDelay,
                args.maximumShotingDelay,
                args.baseShootingDamage,
                args.damageIncreasePerSecondPercentage,
                args.maximumPercentageThroughMapBeforeFiring,
                args.projectileBehaviorModel,
                args.chargeSound,
                args.animationStateWhileCharging
            );
            if (args.minimumShootingDelayFrames != 0) model.minimumShootingDelayFrames = args.minimumShootingDelayFrames;
            if (args.maximumShootingDelayFrames != 0) model.maximumShootingDelayFrames = args.maximumShootingDelayFrames;
            if (args.damageIncreasePerFrame != 0) model.damageIncreasePerFrame = args.damageIncreasePerFrame;

            args.OnCreate(model);
            return model;
        }
    }
}
