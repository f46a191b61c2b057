/*
 * Builds an AbilityOverchargeModel. The conversion passes name, the two damage values, the two
 * attack-speed values and buffDuration to the constructor, then applies buffDurationFrames and
 * BuffDuration only when non-zero, and ends with OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityOverchargeModelExt
{
    /// <summary>
    /// Creates a new Ability Overcharge Model
    /// </summary>
    public static AbilityOverchargeModel Create()
    {
        return new CreateAbilityOverchargeModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Overcharge Model
    /// </summary>
    public static AbilityOverchargeModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityOverchargeModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityOverchargeModel>
    {
        public float damageIncreaseAdditive { get; set; } = 0f;
        public float damageIncreaseMultiplier { get; set; } = 0f;
        public float attackSpeedIncreaseAdditive { get; set; } = 0f;
        public float attackSpeedMultiplier { get; set; } = 0f;
        public float buffDuration { get; set; } = 0f;
        public int buffDurationFrames { get; set; } = 0;
        /// <summary>
        /// Distinct from buffDuration above: that one goes to the constructor, while this one is
        /// assigned after construction.
        /// </summary>
        public float BuffDuration { get; set; } = 0f;

        public static implicit operator AbilityOverchargeModel(Args args)
        {
            var obj = new AbilityOverchargeModel(
                args.name,
                args.damageIncreaseAdditive,
                args.damageIncreaseMultiplier,
                args.attackSpeedIncreaseAdditive,
                args.attackSpeedMultiplier,
                args.buffDuration
            );

            // Both assignments are skipped when 0, leaving the constructor's values. For example,
            // buffDuration 2 with both of these left at 0 means only the constructor sees 2.
            if (args.buffDurationFrames != 0) obj.buffDurationFrames = args.buffDurationFrames;
            if (args.BuffDuration != 0f) obj.BuffDuration = args.BuffDuration;

            // Runs after both optional assignments, so the callback sees the final duration
            // values.
            args.OnCreate(obj);

            return obj;
        }
    }
}
