/*
 * Builds an AbilityCooldownZoneModel from an Args object whose implicit conversion passes name and
 * multiplier to the constructor, then calls the inherited OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownZoneModelExt
{
    public static AbilityCooldownZoneModel Create() => new Args();

    public static AbilityCooldownZoneModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityCooldownZoneModel>
    {
        public float multiplier { get; set; } = 0;

        public AbilityCooldownZoneModel.CooldownMutator mutator { get; set; } = null;

        public static implicit operator AbilityCooldownZoneModel(Args args)
        {
			var model = new AbilityCooldownZoneModel(args.name, args.multiplier);
            // mutator is not a constructor argument, so it is assigned here only when non-null. A
            // null mutator leaves the model's own value untouched.
            if (args.mutator is not null)
                model.mutator = args.mutator;

            args.OnCreate(model);
            return model;
        }
    }
}
