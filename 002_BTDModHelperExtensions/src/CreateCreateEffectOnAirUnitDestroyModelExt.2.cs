using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnAirUnitDestroyModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnAirUnitDestroyModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAirUnitDestroyModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnAirUnitDestroyModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAirUnitDestroyModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnAirUnitDestroyModel"/>
    public class Args : ModelArgs<CreateEffectOnAirUnitDestroyModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public float rotation { get; set; } = 0f;

        public float scale { get; set; } = 0f;


        public static implicit operator CreateEffectOnAirUnitDestroyModel(Args args)
        {
            // rotation and scale are passed raw. The default scale is 0f, not 1, so a caller who
            // wants a visible size must set scale.
            var model = new CreateEffectOnAirUnitDestroyModel(args.name,
                args.effectModel,
                args.rotation,
                args.scale);

            // OnCreate runs after construction, with every argument already applied.
            args.OnCreate(model);

            return model;
        }
    }
}
