using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectFromCollisionToCollisionModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectFromCollisionToCollisionModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectFromCollisionToCollisionModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectFromCollisionToCollisionModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectFromCollisionToCollisionModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectFromCollisionToCollisionModel"/>
    public class Args : ModelArgs<CreateEffectFromCollisionToCollisionModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public float effectLength { get; set; } = 0f;

        public int collisionPass { get; set; } = 0;


        public static implicit operator CreateEffectFromCollisionToCollisionModel(Args args)
        {
            // Each Args value goes straight into the constructor, in the order it declares its
            // parameters. The defaults leave effectModel null and effectLength at 0, and they are
            // passed on unchanged.
            var model = new CreateEffectFromCollisionToCollisionModel(args.name,
                args.effectModel,
                args.effectLength);

            // A collisionPass of 0 is taken as unset, so the model keeps whatever its constructor
            // gave it. Because of this, you cannot use this builder to set the pass to 0
            // explicitly.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            // OnCreate runs last, so any hook sees every value already set.
            args.OnCreate(model);

            return model;
        }
    }
}
