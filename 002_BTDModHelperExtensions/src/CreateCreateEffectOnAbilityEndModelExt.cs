/*
 * Creates CreateEffectOnAbilityEndModel instances from Args through an implicit conversion that
 * both Create overloads use. The constructor takes the name, the effect model and the lowercase
 * lifespan. lifespanFrames and the capitalised Lifespan are then applied as separate optional
 * overrides, and OnCreate sees the model only after both.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnAbilityEndModel
/// </summary>
public static class CreateCreateEffectOnAbilityEndModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnAbilityEndModel using default values
    /// </summary>
    public static CreateEffectOnAbilityEndModel Create()
    {
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnAbilityEndModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnAbilityEndModel>
    {
        /// <inheritdoc cref="CreateEffectOnAbilityEndModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnAbilityEndModel.lifespan"/>
        public float lifespan { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnAbilityEndModel.lifespanFrames"/>
        public int lifespanFrames { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnAbilityEndModel.Lifespan"/>
        public float Lifespan { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnAbilityEndModel(Args args)
        {
            var model = new CreateEffectOnAbilityEndModel(args.name, args.effectModel, args.lifespan);
            // The override happens after construction, so a nonzero lifespanFrames replaces
            // whatever the constructor stored in that field; with lifespan 2 and lifespanFrames
            // 30, the field ends up holding 30.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // Lifespan is assigned after lifespanFrames, so when both are nonzero this property
            // write is the last one made to the model.
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            args.OnCreate(model);
            return model;
        }
    }
}
