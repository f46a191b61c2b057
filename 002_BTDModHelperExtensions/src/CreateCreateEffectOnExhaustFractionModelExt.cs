/*
 * Builds a CreateEffectOnExhaustFractionModel from Args through an implicit conversion that both
 * Create overloads use. Seven values go to the constructor, among them lifespan, fullscreen mode,
 * fraction, durationFraction and randomRotation. The collision pass is applied afterwards only
 * when nonzero, and OnCreate runs last.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnExhaustFractionModel
/// </summary>
public static class CreateCreateEffectOnExhaustFractionModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnExhaustFractionModel using default values
    /// </summary>
    public static CreateEffectOnExhaustFractionModel Create()
    {
        // The defaults pass Fullscreen.None, a null effect model, and 0 for lifespan, fraction and
        // durationFraction.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnExhaustFractionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnExhaustFractionModel>
    {
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.lifespan"/>
        public float lifespan { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.fullscreen"/>
        public Fullscreen fullscreen { get; set; } = Fullscreen.None;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.fraction"/>
        public float fraction { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.durationFraction"/>
        public float durationFraction { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.randomRotation"/>
        public bool randomRotation { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnExhaustFractionModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnExhaustFractionModel(Args args)
        {
            // The constructor takes effectModel second even though Args declares it later.
            // fraction and durationFraction are adjacent floats, so the argument order here, not
            // the property order, decides which field each value reaches.
            var model = new CreateEffectOnExhaustFractionModel(args.name, args.effectModel, args.lifespan,
                args.fullscreen, args.fraction, args.durationFraction, args.randomRotation);
            // Zero is treated as unset: a collisionPass of 2 overrides the constructor's value,
            // while 0 leaves it unchanged.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // This runs after the override, so OnCreate sees the final collision pass.
            args.OnCreate(model);
            return model;
        }
    }
}
