/*
 * Builds a SniperParagonAbilityProjectileBehaviorModel. The implicit operator passes name,
 * pop-effect, immunity and damage settings to the constructor, then applies collisionPass
 * separately before running OnCreate. Both Create overloads go through that operator.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.SniperParagonAbilityProjectileBehaviorModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.SniperParagonAbilityProjectileBehaviorModel;
using Il2Cpp;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSniperParagonAbilityProjectileBehaviorModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public bool createPopEffect { get; set; } = false;
        /// <summary>
        /// immuneBloonProperties and immuneBloonPropertiesOriginal both default to
        /// BloonProperties.None and are set independently; nothing here keeps them equal.
        /// </summary>
        public BloonProperties immuneBloonProperties { get; set; } = BloonProperties.None;
        public BloonProperties immuneBloonPropertiesOriginal { get; set; } = BloonProperties.None;
        public bool ignoreImmunityDestroy { get; set; } = false;
        public bool ignoreDamageMultipliers { get; set; } = false;
        public int projectileDamage { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.createPopEffect,
                args.immuneBloonProperties,
                args.immuneBloonPropertiesOriginal,
                args.ignoreImmunityDestroy,
                args.ignoreDamageMultipliers,
                args.projectileDamage
            );
            // collisionPass is not a constructor argument. It is copied only when non-zero, so 0
            // keeps the constructor's value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
