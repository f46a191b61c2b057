using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnPlaceModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnPlaceModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPlaceModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnPlaceModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPlaceModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnPlaceModel"/>
    public class Args : ModelArgs<CreateEffectOnPlaceModel>
    {
        public EffectModel effectModel { get; set; } = null;


        public static implicit operator CreateEffectOnPlaceModel(Args args)
        {
            // Only name and effectModel are passed, and effectModel defaults to null. Nothing is
            // set after construction.
            var model = new CreateEffectOnPlaceModel(args.name,
                args.effectModel);

            // The hook runs once on the built model.
            args.OnCreate(model);

            return model;
        }
    }
}
