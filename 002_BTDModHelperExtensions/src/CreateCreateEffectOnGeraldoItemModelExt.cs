/*
 * Builds a CreateEffectOnGeraldoItemModel from Args through an implicit conversion that both
 * Create overloads use. The effect is given as a PrefabReference rather than an EffectModel, and
 * it goes with the lifespan and the two flags straight into the constructor, with no conditional
 * overrides. OnCreate then runs on the model.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.GeraldoItems;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnGeraldoItemModel
/// </summary>
public static class CreateCreateEffectOnGeraldoItemModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnGeraldoItemModel using default values
    /// </summary>
    public static CreateEffectOnGeraldoItemModel Create()
    {
        // The defaults give a lifespan of 0, both flags false, and a fresh PrefabReference created
        // for this Args alone.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnGeraldoItemModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnGeraldoItemModel>
    {
        /// <inheritdoc cref="CreateEffectOnGeraldoItemModel.effectId"/>
        public PrefabReference effectId { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnGeraldoItemModel.lifespan"/>
        public float lifespan { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnGeraldoItemModel.fullScreen"/>
        public bool fullScreen { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnGeraldoItemModel.useCenterPosition"/>
        public bool useCenterPosition { get; set; } = false;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnGeraldoItemModel(Args args)
        {
            // fullScreen and useCenterPosition are adjacent bools, so their positions here are all
            // that ties each value to its field.
            var model = new CreateEffectOnGeraldoItemModel(args.name, args.effectId, args.lifespan,
                args.fullScreen, args.useCenterPosition);
            args.OnCreate(model);
            return model;
        }
    }
}
