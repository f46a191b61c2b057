/*
 * Builds an AbilityShareCooldownWithAbilityModel. The constructor gets name and the single
 * abilityIds string, and the separate abilityIdsArray is set afterwards, only when it is not null,
 * before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityShareCooldownWithAbilityModelExt
{
    /// <summary>
    /// Creates a new Ability Share Cooldown With Ability Model
    /// </summary>
    public static AbilityShareCooldownWithAbilityModel Create()
    {
        return new CreateAbilityShareCooldownWithAbilityModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Share Cooldown With Ability Model
    /// </summary>
    public static AbilityShareCooldownWithAbilityModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityShareCooldownWithAbilityModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityShareCooldownWithAbilityModel>
    {
        /// <summary>
        /// A single string passed as is to the constructor, unlike abilityIdsArray, which holds
        /// individual ids.
        /// </summary>
        public string abilityIds { get; set; } = "";
        public string[]? abilityIdsArray { get; set; } = null;

        public static implicit operator AbilityShareCooldownWithAbilityModel(Args args)
        {
            var obj = new AbilityShareCooldownWithAbilityModel(
                args.name,
                args.abilityIds
            );

            // With the default null, the assignment is skipped entirely and the object keeps
            // whatever array its constructor set; a non-null array is first converted to an
            // Il2CppStringArray.
            if (args.abilityIdsArray != null) obj.abilityIdsArray = (Il2CppStringArray)args.abilityIdsArray;

            args.OnCreate(obj);

            return obj;
        }
    }
}
