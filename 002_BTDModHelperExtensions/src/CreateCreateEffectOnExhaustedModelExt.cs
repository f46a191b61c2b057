/*
 * Creates a CreateEffectOnExhaustedModel from Args through an implicit conversion, which both
 * Create overloads return through. The constructor takes the name, asset reference, lifespan,
 * fullscreen mode, randomRotation and effect model. The collision pass is copied only when
 * nonzero, and OnCreate is invoked once the model is complete.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnExhaustedModel
/// </summary>
public static class CreateCreateEffectOnExhaustedModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnExhaustedModel using default values
    /// </summary>
    public static CreateEffectOnExhaustedModel Create()
    {
        // Each Args gets its own new PrefabReference for assetId from the property initializer, so
        // two default calls pass two distinct PrefabReference objects.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnExhaustedModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnExhaustedModel>
    {
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.assetId"/>
        public PrefabReference assetId { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.lifespan"/>
        public float lifespan { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.fullscreen"/>
        public Fullscreen fullscreen { get; set; } = Fullscreen.None;
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.randomRotation"/>
        public bool randomRotation { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnExhaustedModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnExhaustedModel(Args args)
        {
            // Unlike the exhaust-fraction helper, this constructor takes effectModel as its last
            // argument, so the positional order must follow this model's constructor rather than a
            // sibling's.
            var model = new CreateEffectOnExhaustedModel(args.name, args.assetId, args.lifespan,
                args.fullscreen, args.randomRotation, args.effectModel);
            // A collisionPass of 4 is written, while 0 counts as unset and keeps the constructor's
            // value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
