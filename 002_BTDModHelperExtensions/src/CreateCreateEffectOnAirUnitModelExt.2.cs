using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnAirUnitModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnAirUnitModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAirUnitModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnAirUnitModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAirUnitModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnAirUnitModel"/>
    public class Args : ModelArgs<CreateEffectOnAirUnitModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public float rotation { get; set; } = 0f;

        public float scale { get; set; } = 0f;

        public DisplayCategory displayCategory { get; set; } = DisplayCategory.FX;


        public static implicit operator CreateEffectOnAirUnitModel(Args args)
        {
            // Settings go to the constructor in its order. scale defaults to 0f rather than 1, and
            // displayCategory defaults to FX.
            var model = new CreateEffectOnAirUnitModel(args.name,
                args.effectModel,
                args.rotation,
                args.scale,
                args.displayCategory);

            // OnCreate runs last, so any hook can adjust the built model.
            args.OnCreate(model);

            return model;
        }
    }
}
