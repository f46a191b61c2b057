/*
 * Turns an Args object filled through an object initializer into a CreateEffectOnAbilityModel. The
 * implicit conversion passes the name and all six properties straight to the model constructor,
 * then calls OnCreate on the result. Both Create overloads just trigger that conversion.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnAbilityModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnAbilityModel"/>
    public class Args : ModelArgs<CreateEffectOnAbilityModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public bool randomRotation { get; set; } = false;

        public bool centerEffect { get; set; } = false;

        public bool destroyOnEnd { get; set; } = false;

        public bool useAttackTransform { get; set; } = false;

        public bool canSave { get; set; } = false;


        /// <summary>
        /// Every property goes through the constructor in the order shown, so nothing is assigned
        /// after construction. With Create() the effect model is null and all five flags are false.
        /// </summary>
        public static implicit operator CreateEffectOnAbilityModel(Args args)
        {
            var model = new CreateEffectOnAbilityModel(args.name,
                args.effectModel,
                args.randomRotation,
                args.centerEffect,
                args.destroyOnEnd,
                args.useAttackTransform,
                args.canSave);

            args.OnCreate(model);

            return model;
        }
    }
}
