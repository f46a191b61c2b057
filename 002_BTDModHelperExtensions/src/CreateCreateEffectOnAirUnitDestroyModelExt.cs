/*
 * Builds a CreateEffectOnAirUnitDestroyModel from Args through an implicit conversion that either
 * Create overload reaches. The name, effect model, rotation and scale are passed to the
 * constructor as given, and then OnCreate is invoked on the result.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnAirUnitDestroyModel
/// </summary>
public static class CreateCreateEffectOnAirUnitDestroyModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnAirUnitDestroyModel using default values
    /// </summary>
    public static CreateEffectOnAirUnitDestroyModel Create()
    {
        // With no overrides, the model gets a null effect model and a scale of 0 rather than 1, so
        // callers who want a nonzero scale must set it through Args.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnAirUnitDestroyModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnAirUnitDestroyModel>
    {
        /// <inheritdoc cref="CreateEffectOnAirUnitDestroyModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnAirUnitDestroyModel.rotation"/>
        public float rotation { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnAirUnitDestroyModel.scale"/>
        public float scale { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnAirUnitDestroyModel(Args args)
        {
            // rotation and scale are both floats passed by position, so their order here is the
            // only thing keeping them apart.
            var model = new CreateEffectOnAirUnitDestroyModel(args.name, args.effectModel, args.rotation, args.scale);
            args.OnCreate(model);
            return model;
        }
    }
}
