/*
 * Creates CreateEffectOnAirUnitModel instances from Args through an implicit conversion that both
 * Create overloads use. The effect model, rotation, scale and display category all go straight
 * into the constructor without conditional overrides. OnCreate runs on the finished model before
 * it is returned.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnAirUnitModel
/// </summary>
public static class CreateCreateEffectOnAirUnitModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnAirUnitModel using default values
    /// </summary>
    public static CreateEffectOnAirUnitModel Create()
    {
        // The defaults here are a null effect model, a rotation and scale of 0, and
        // DisplayCategory.Top, which is the only initializer in this Args that is not null, false
        // or 0.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnAirUnitModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnAirUnitModel>
    {
        /// <inheritdoc cref="CreateEffectOnAirUnitModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnAirUnitModel.rotation"/>
        public float rotation { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnAirUnitModel.scale"/>
        public float scale { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnAirUnitModel.displayCategory"/>
        public DisplayCategory displayCategory { get; set; } = DisplayCategory.Top;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnAirUnitModel(Args args)
        {
            // rotation and scale are adjacent float parameters, so reordering them would compile
            // and silently swap the two values.
            var model = new CreateEffectOnAirUnitModel(args.name, args.effectModel, args.rotation, args.scale,
                args.displayCategory);
            args.OnCreate(model);
            return model;
        }
    }
}
