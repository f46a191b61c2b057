/*
 * Produces a CreateEffectOnExpireModel from Args using an implicit conversion that both Create
 * overloads rely on. The model is constructed from only the name and the effect model, then handed
 * to OnCreate before it is returned.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnExpireModel
/// </summary>
public static class CreateCreateEffectOnExpireModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnExpireModel using default values
    /// </summary>
    public static CreateEffectOnExpireModel Create()
    {
        // By default, the effect model passed to the constructor is null, and this parameterless
        // overload offers no way to change it.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnExpireModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnExpireModel>
    {
        /// <inheritdoc cref="CreateEffectOnExpireModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnExpireModel(Args args)
        {
            var model = new CreateEffectOnExpireModel(args.name, args.effectModel);
            args.OnCreate(model);
            return model;
        }
    }
}
