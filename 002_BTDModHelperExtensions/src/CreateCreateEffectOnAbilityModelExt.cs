/*
 * Converts Args into a CreateEffectOnAbilityModel with an implicit operator that both Create
 * overloads depend on. All five flags and the effect model go straight to the constructor in a
 * fixed positional order, so nothing is applied conditionally. OnCreate then receives the model
 * after construction.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnAbilityModel
/// </summary>
public static class CreateCreateEffectOnAbilityModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnAbilityModel using default values
    /// </summary>
    public static CreateEffectOnAbilityModel Create()
    {
        // With the defaults, the model gets a null effect model and all five flags set to false.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnAbilityModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnAbilityModel>
    {
        /// <inheritdoc cref="CreateEffectOnAbilityModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnAbilityModel.randomRotation"/>
        public bool randomRotation { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnAbilityModel.centerEffect"/>
        public bool centerEffect { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnAbilityModel.destroyOnEnd"/>
        public bool destroyOnEnd { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnAbilityModel.useAttackTransform"/>
        public bool useAttackTransform { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnAbilityModel.canSave"/>
        public bool canSave { get; set; } = false;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnAbilityModel(Args args)
        {
            // The arguments are positional: randomRotation, centerEffect, destroyOnEnd,
            // useAttackTransform and canSave must stay in this order, because swapping two bools
            // would still compile but set the wrong fields.
            var model = new CreateEffectOnAbilityModel(args.name, args.effectModel, args.randomRotation,
                args.centerEffect, args.destroyOnEnd, args.useAttackTransform, args.canSave);
            // OnCreate is called last, so it works on the fully constructed model.
            args.OnCreate(model);
            return model;
        }
    }
}
