/*
 * Builds a CreateEffectFollowProjectileModel from an Args object through an implicit conversion,
 * so both Create overloads just return an Args value and let the conversion do the work. The name,
 * effect model and offset feed the model's constructor. The collision pass is copied afterwards
 * only when it is nonzero, and OnCreate runs last on the finished model.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Vector3 = Il2CppAssets.Scripts.Simulation.SMath.Vector3;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectFollowProjectileModel
/// </summary>
public static class CreateCreateEffectFollowProjectileModelExt
{
    /// <summary>
    /// Creates a new CreateEffectFollowProjectileModel using default values
    /// </summary>
    public static CreateEffectFollowProjectileModel Create()
    {
        // A fresh Args with every property at its initializer is converted here, so the model gets
        // a null effect model and the offset type's default value, since offset has no
        // initializer.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectFollowProjectileModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectFollowProjectileModel>
    {
        /// <inheritdoc cref="CreateEffectFollowProjectileModel.offset"/>
        public Vector3 offset { get; set; }
        /// <inheritdoc cref="CreateEffectFollowProjectileModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectFollowProjectileModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectFollowProjectileModel(Args args)
        {
            var model = new CreateEffectFollowProjectileModel(args.name, args.effectModel, args.offset);
            // Zero means unset: a collisionPass of 2 is written, while 0 leaves whatever value the
            // constructor gave the model.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
