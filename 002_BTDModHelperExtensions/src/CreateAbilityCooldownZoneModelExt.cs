/*
 * Builds an AbilityCooldownZoneModel: the conversion from Args passes name and multiplier to the
 * constructor, sets mutator only when one was given, then hands the object to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownZoneModelExt
{
    /// <summary>
    /// Creates a new Ability Cooldown Zone Model
    /// </summary>
    public static AbilityCooldownZoneModel Create()
    {
        return new CreateAbilityCooldownZoneModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Cooldown Zone Model
    /// </summary>
    public static AbilityCooldownZoneModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityCooldownZoneModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityCooldownZoneModel>
    {
        /// <summary>
        /// Defaults to 0, so a model from Create() has a multiplier of 0 unless it is changed in
        /// OnCreate.
        /// </summary>
        public float multiplier { get; set; } = 0f;
        public AbilityCooldownZoneModel.CooldownMutator? mutator { get; set; } = null;

        public static implicit operator AbilityCooldownZoneModel(Args args)
        {
            var obj = new AbilityCooldownZoneModel(
                args.name,
                args.multiplier
            );

            // A null mutator is skipped rather than assigned, so the object keeps whatever mutator
            // its constructor produced.
            if (args.mutator != null) obj.mutator = args.mutator;

            args.OnCreate(obj);

            return obj;
        }
    }
}
