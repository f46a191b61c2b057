/*
 * Builds an AbilityDamageAllModel entirely through its constructor: name, damage, the tags list
 * converted to an Il2CppStringArray, and the inclusive flag, followed by the OnCreate callback.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityDamageAllModelExt
{
    /// <summary>
    /// Creates a new Ability Damage All Model
    /// </summary>
    public static AbilityDamageAllModel Create()
    {
        return new CreateAbilityDamageAllModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Damage All Model
    /// </summary>
    public static AbilityDamageAllModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityDamageAllModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityDamageAllModel>
    {
        public int damage { get; set; } = 0;
        /// <summary>
        /// Kept as a managed string array so an ordinary array literal can be assigned; the
        /// conversion below turns it into the Il2CppStringArray the constructor takes.
        /// </summary>
        public string[]? tags { get; set; } = null;
        public bool inclusive { get; set; } = false;

        public static implicit operator AbilityDamageAllModel(Args args)
        {
            var obj = new AbilityDamageAllModel(
                args.name,
                args.damage,
                (Il2CppStringArray)args.tags,
                args.inclusive
            );

            args.OnCreate(obj);

            return obj;
        }
    }
}
