/*
 * Converts an Args object, filled via an object initializer, into a
 * CreateEffectOnExhaustFractionModel. The name and six properties go to the constructor,
 * collisionPass is copied afterwards only when it is non-zero, and OnCreate then receives the
 * built model. Both Create overloads just run this conversion.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnExhaustFractionModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnExhaustFractionModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExhaustFractionModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnExhaustFractionModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExhaustFractionModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnExhaustFractionModel"/>
    public class Args : ModelArgs<CreateEffectOnExhaustFractionModel>
    {
        public float lifespan { get; set; } = 0f;

        public Fullscreen fullscreen { get; set; } = Fullscreen.No;

        public float fraction { get; set; } = 0f;

        public float durationFraction { get; set; } = 0f;

        public bool randomRotation { get; set; } = false;

        /// <summary>
        /// Declared last here but passed second to the constructor; the constructor call, not this
        /// declaration order, fixes the argument order.
        /// </summary>
        public EffectModel effectModel { get; set; } = null;

        public int collisionPass { get; set; } = 0;


        public static implicit operator CreateEffectOnExhaustFractionModel(Args args)
        {
            var model = new CreateEffectOnExhaustFractionModel(args.name,
                args.effectModel,
                args.lifespan,
                args.fullscreen,
                args.fraction,
                args.durationFraction,
                args.randomRotation);

            // collisionPass is not a constructor parameter, so 0 means unset and keeps the model's
            // own value. For example, collisionPass = 2 is assigned, while collisionPass = 0 is
            // skipped.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
