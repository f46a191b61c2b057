/*
 * Creates a CreateEffectOnPlaceModel from Args through an implicit conversion that both Create
 * overloads return through. The name, effect model and createOnAirUnit flag go directly to the
 * constructor, and OnCreate then runs on the new model before it is returned.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnPlaceModel
/// </summary>
public static class CreateCreateEffectOnPlaceModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnPlaceModel using default values
    /// </summary>
    public static CreateEffectOnPlaceModel Create()
    {
        // The defaults pass a null effect model and set createOnAirUnit to false.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnPlaceModel Create(Args args)
    {
        // A null Args throws a NullReferenceException inside the conversion as soon as it reads
        // args.name.
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnPlaceModel>
    {
        /// <inheritdoc cref="CreateEffectOnPlaceModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnPlaceModel.createOnAirUnit"/>
        public bool createOnAirUnit { get; set; } = false;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnPlaceModel(Args args)
        {
            var model = new CreateEffectOnPlaceModel(args.name, args.effectModel, args.createOnAirUnit);
            args.OnCreate(model);
            return model;
        }
    }
}
