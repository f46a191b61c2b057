using Il2CppAssets.Scripts.Models.Towers.Mods;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnAbilityModModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityModModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityModModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnAbilityModModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnAbilityModModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnAbilityModModel"/>
    public class Args : ModelArgs<CreateEffectOnAbilityModModel>
    {
        public float additionalLifespan { get; set; } = 0f;


        public static implicit operator CreateEffectOnAbilityModModel(Args args)
        {
            // additionalLifespan is passed as it is, and the default of 0f goes through unchanged.
            // There are no later assignments, so the constructor alone decides the result.
            var model = new CreateEffectOnAbilityModModel(args.name,
                args.additionalLifespan);

            // OnCreate runs after construction so extra setup applies to the finished model.
            args.OnCreate(model);

            return model;
        }
    }
}
