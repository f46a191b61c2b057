/*
 * Builds an AbilityCooldownTimeModModel whose whole state, name and cooldownTimeReduction, goes
 * through the constructor in the implicit conversion. Create() uses all defaults, so
 * cooldownTimeReduction is 0 there.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownTimeModModelExt
{
    /// <summary>
    /// Creates a new Ability Cooldown Time Mod Model
    /// </summary>
    public static AbilityCooldownTimeModModel Create()
    {
        return new CreateAbilityCooldownTimeModModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Cooldown Time Mod Model
    /// </summary>
    public static AbilityCooldownTimeModModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityCooldownTimeModModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityCooldownTimeModModel>
    {
        public float cooldownTimeReduction { get; set; } = 0f;

        public static implicit operator AbilityCooldownTimeModModel(Args args)
        {
            var obj = new AbilityCooldownTimeModModel(args.name, args.cooldownTimeReduction);

            // The object is complete at this point, so the OnCreate callback is the only later
            // chance to adjust it before it is returned.
            args.OnCreate(obj);

            return obj;
        }
    }
}
