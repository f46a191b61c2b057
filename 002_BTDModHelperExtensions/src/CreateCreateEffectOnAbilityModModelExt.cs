/*
 * Produces a CreateEffectOnAbilityModModel from Args through an implicit conversion, which both
 * Create overloads return through. The model is built in one constructor call from the name and
 * the additional lifespan, with no optional overrides afterwards, and is then passed to OnCreate.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnAbilityModModel
/// </summary>
public static class CreateCreateEffectOnAbilityModModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnAbilityModModel using default values
    /// </summary>
    public static CreateEffectOnAbilityModModel Create()
    {
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnAbilityModModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnAbilityModModel>
    {
        /// <inheritdoc cref="CreateEffectOnAbilityModModel.additionalLifespan"/>
        public float additionalLifespan { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnAbilityModModel(Args args)
        {
            // Every Args property goes straight into the constructor, so unlike the collision-pass
            // helpers, a 0 here is passed through rather than skipped.
            var model = new CreateEffectOnAbilityModModel(args.name, args.additionalLifespan);
            args.OnCreate(model);
            return model;
        }
    }
}
