/*
 * Builds an AbilityCooldownTimeModModel. Create() converts a default Args, and the implicit
 * conversion passes name and cooldownTimeReduction (default 0) straight to the constructor. It
 * then calls the inherited OnCreate on the new model before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownTimeModModelExt
{
    public static AbilityCooldownTimeModModel Create() => new Args();

    public static AbilityCooldownTimeModModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityCooldownTimeModModel>
    {
        public float cooldownTimeReduction { get; set; } = 0;

        public static implicit operator AbilityCooldownTimeModModel(Args args)
        {
			var model = new AbilityCooldownTimeModModel(args.name, args.cooldownTimeReduction);

            args.OnCreate(model);
            return model;
        }
    }
}
