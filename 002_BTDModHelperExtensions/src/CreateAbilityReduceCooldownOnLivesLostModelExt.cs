/*
 * Builds an AbilityReduceCooldownOnLivesLostModel whose four settings (name, reductionSeconds,
 * delaySeconds and startDelayed) all go straight into the constructor. The finished object is then
 * passed to OnCreate and returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityReduceCooldownOnLivesLostModelExt
{
    /// <summary>
    /// Creates a new Ability Reduce Cooldown On Lives Lost Model
    /// </summary>
    public static AbilityReduceCooldownOnLivesLostModel Create()
    {
        return new CreateAbilityReduceCooldownOnLivesLostModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Reduce Cooldown On Lives Lost Model
    /// </summary>
    public static AbilityReduceCooldownOnLivesLostModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityReduceCooldownOnLivesLostModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityReduceCooldownOnLivesLostModel>
    {
        public float reductionSeconds { get; set; } = 0f;
        public float delaySeconds { get; set; } = 0f;
        public bool startDelayed { get; set; } = false;

        /// <summary>
        /// No setting is applied after construction here, so with Create() both numeric values are
        /// 0 and startDelayed is false.
        /// </summary>
        public static implicit operator AbilityReduceCooldownOnLivesLostModel(Args args)
        {
            var obj = new AbilityReduceCooldownOnLivesLostModel(
                args.name,
                args.reductionSeconds,
                args.delaySeconds,
                args.startDelayed
            );

            // The only step between construction and return, and therefore the only place to
            // adjust the object further.
            args.OnCreate(obj);

            return obj;
        }
    }
}
