using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnContactModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnContactModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnContactModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnContactModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnContactModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnContactModel"/>
    public class Args : ModelArgs<CreateEffectOnContactModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public int collisionPass { get; set; } = 0;


        public static implicit operator CreateEffectOnContactModel(Args args)
        {
            // Only name and effectModel go to the constructor, and effectModel defaults to null.
            var model = new CreateEffectOnContactModel(args.name,
                args.effectModel);

            // A collisionPass of 0 means unset and keeps the constructor's value, so you cannot
            // set 0 explicitly here.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            // OnCreate runs after the override has been applied.
            args.OnCreate(model);

            return model;
        }
    }
}
