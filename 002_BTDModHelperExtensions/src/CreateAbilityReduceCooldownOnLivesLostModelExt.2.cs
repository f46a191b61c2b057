/*
 * Builds an AbilityReduceCooldownOnLivesLostModel. The implicit conversion from Args passes name,
 * reductionSeconds, delaySeconds and startDelayed to the constructor in that order, then calls the
 * inherited OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityReduceCooldownOnLivesLostModelExt
{
    public static AbilityReduceCooldownOnLivesLostModel Create() => new Args();

    public static AbilityReduceCooldownOnLivesLostModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityReduceCooldownOnLivesLostModel>
    {
        public float reductionSeconds { get; set; } = 0;

        public float delaySeconds { get; set; } = 0;

        /// <summary>
        /// Like the two float values, startDelayed is always forwarded to the constructor rather
        /// than conditionally assigned.
        /// </summary>
        public bool startDelayed { get; set; } = false;

        public static implicit operator AbilityReduceCooldownOnLivesLostModel(Args args)
        {
			var model = new AbilityReduceCooldownOnLivesLostModel(args.name, args.reductionSeconds, args.delaySeconds, args.startDelayed);

            args.OnCreate(model);
            return model;
        }
    }
}
