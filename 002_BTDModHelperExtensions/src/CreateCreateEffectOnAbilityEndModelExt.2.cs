using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnAbilityEndModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityEndModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityEndModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityEndModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityEndModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnAbilityEndModel"/>
    public class Args : ModelArgs<CreateEffectOnAbilityEndModel>
    {
        public EffectModel effectModel { get; set; } = null;

        public float lifespan { get; set; } = 0f;

        public int lifespanFrames { get; set; } = 0;

        public float Lifespan { get; set; } = 0f;


        public static implicit operator CreateEffectOnAbilityEndModel(Args args)
        {
            // Only lifespan goes to the constructor. lifespanFrames and Lifespan are applied
            // afterwards and can override what the constructor derived from it.
            var model = new CreateEffectOnAbilityEndModel(args.name,
                args.effectModel,
                args.lifespan);

            // A zero is skipped so that it does not overwrite what the constructor set. For
            // example, lifespanFrames = 0 leaves the constructor's value in place.
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // Lifespan differs from lifespan only by case. A nonzero value is written after
            // construction, so it wins over lifespan.
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;

            // The hook runs after every override, so it sees the final values.
            args.OnCreate(model);

            return model;
        }
    }
}
