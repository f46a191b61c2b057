using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Powers.Effects;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnPowerModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnPowerModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPowerModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnPowerModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnPowerModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnPowerModel"/>
    public class Args : ModelArgs<CreateEffectOnPowerModel>
    {
        public EffectModel effectModel { get; set; } = null;


        public static implicit operator CreateEffectOnPowerModel(Args args)
        {
            // Only name and effectModel are passed, and effectModel defaults to null. No other
            // values are applied afterwards.
            var model = new CreateEffectOnPowerModel(args.name,
                args.effectModel);

            // The hook runs once, after construction.
            args.OnCreate(model);

            return model;
        }
    }
}
