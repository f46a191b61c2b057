using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnExpireModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnExpireModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExpireModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnExpireModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnExpireModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnExpireModel"/>
    public class Args : ModelArgs<CreateEffectOnExpireModel>
    {
        public EffectModel effectModel { get; set; } = null;


        public static implicit operator CreateEffectOnExpireModel(Args args)
        {
            // Only name and effectModel are passed. A null effectModel, which is the default,
            // reaches the constructor unchanged.
            var model = new CreateEffectOnExpireModel(args.name,
                args.effectModel);

            // The hook runs once, after construction.
            args.OnCreate(model);

            return model;
        }
    }
}
