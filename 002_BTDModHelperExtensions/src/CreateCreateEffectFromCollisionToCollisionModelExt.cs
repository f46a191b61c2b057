/*
 * Turns an Args object into a CreateEffectFromCollisionToCollisionModel through an implicit
 * conversion, which both Create overloads rely on by returning Args where the model type is
 * expected. The name, effect model and effect length feed the constructor. Collision pass is an
 * optional override applied afterwards, and OnCreate is called only once every field is in place.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectFromCollisionToCollisionModel
/// </summary>
public static class CreateCreateEffectFromCollisionToCollisionModelExt
{
    /// <summary>
    /// Creates a new CreateEffectFromCollisionToCollisionModel using default values
    /// </summary>
    public static CreateEffectFromCollisionToCollisionModel Create()
    {
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectFromCollisionToCollisionModel
        Create(Args args)
    {
        // Passing null reaches the conversion, which reads args.name at once and so throws a
        // NullReferenceException.
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectFromCollisionToCollisionModel>
    {
        /// <inheritdoc cref="CreateEffectFromCollisionToCollisionModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectFromCollisionToCollisionModel.effectLength"/>
        public float effectLength { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectFromCollisionToCollisionModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectFromCollisionToCollisionModel(Args args)
        {
            var model = new CreateEffectFromCollisionToCollisionModel(args.name, args.effectModel,
                args.effectLength);
            // Only a nonzero value overrides the constructor's result, so a collisionPass of 3 is
            // stored, but 0 cannot be told apart from leaving it unset.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
