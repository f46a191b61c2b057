/*
 * Builds an AbilityOverchargeModel. The implicit conversion from Args passes the additive and
 * multiplicative damage and attack speed boosts plus buffDuration to the constructor. It then
 * applies buffDurationFrames and BuffDuration only when non-zero, and calls the inherited OnCreate
 * last.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityOverchargeModelExt
{
    public static AbilityOverchargeModel Create() => new Args();

    public static AbilityOverchargeModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityOverchargeModel>
    {
        public float damageIncreaseAdditive { get; set; } = 0;

        public float damageIncreaseMultiplier { get; set; } = 0;

        public float attackSpeedIncreaseAdditive { get; set; } = 0;

        public float attackSpeedMultiplier { get; set; } = 0;

        public float buffDuration { get; set; } = 0;

        public int buffDurationFrames { get; set; } = 0;

        /// <summary>
        /// BuffDuration is distinct from buffDuration: the lowercase value goes to the constructor,
        /// and this one is assigned afterwards.
        /// </summary>
        public float BuffDuration { get; set; } = 0;

        public static implicit operator AbilityOverchargeModel(Args args)
        {
			var model = new AbilityOverchargeModel(args.name, args.damageIncreaseAdditive, args.damageIncreaseMultiplier, args.attackSpeedIncreaseAdditive, args.attackSpeedMultiplier, args.buffDuration);
            if (args.buffDurationFrames != 0)
                model.buffDurationFrames = args.buffDurationFrames;

            // This runs after buffDurationFrames, so when both are non-zero, BuffDuration is
            // written last.
            if (args.BuffDuration != 0)
                model.BuffDuration = args.BuffDuration;

            args.OnCreate(model);
            return model;
        }
    }
}
