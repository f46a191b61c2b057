/*
 * Produces a CreateEffectOnExhaustedModel from an Args object built with object initializer
 * syntax. The implicit conversion passes the name plus five properties to the constructor, assigns
 * collisionPass only if it is non-zero, then calls OnCreate on the model. Create() applies this to
 * a fresh Args with all defaults.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnExhaustedModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnExhaustedModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExhaustedModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnExhaustedModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExhaustedModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnExhaustedModel"/>
    public class Args : ModelArgs<CreateEffectOnExhaustedModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public PrefabReference assetId { get; set; } = new()
        {
            guidRef = ""
        };

        public float lifespan { get; set; } = 0f;

        public Fullscreen fullscreen { get; set; } = Fullscreen.No;

        public bool randomRotation { get; set; } = false;

        public int collisionPass { get; set; } = 0;


        public static implicit operator CreateEffectOnExhaustedModel(Args args)
        {
            // Arguments follow the constructor's order, not the property order: assetId comes
            // right after the name and effectModel goes last.
            var model = new CreateEffectOnExhaustedModel(args.name,
                args.assetId,
                args.lifespan,
                args.fullscreen,
                args.randomRotation,
                args.effectModel);

            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            // OnCreate runs after the collisionPass assignment, so it sees the model with its
            // final field values.
            args.OnCreate(model);

            return model;
        }
    }
}
