/*
 * Converts Args into a CreateEffectOnParentOnAttackModel with an implicit operator that both
 * Create overloads use. The main effect model, an exit effect model and the cancelIfTowerHidden
 * flag are passed straight to the constructor. OnCreate is then called on the result, with no
 * optional overrides in between.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnParentOnAttackModel
/// </summary>
public static class CreateCreateEffectOnParentOnAttackModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnParentOnAttackModel using default values
    /// </summary>
    public static CreateEffectOnParentOnAttackModel Create()
    {
        // With the defaults, both effect models are null and cancelIfTowerHidden is false.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnParentOnAttackModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnParentOnAttackModel>
    {
        /// <inheritdoc cref="CreateEffectOnParentOnAttackModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnParentOnAttackModel.exitEffectModel"/>
        public EffectModel exitEffectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnParentOnAttackModel.cancelIfTowerHidden"/>
        public bool cancelIfTowerHidden { get; set; } = false;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnParentOnAttackModel(Args args)
        {
            // effectModel and exitEffectModel share a type, so swapping them would compile and
            // switch the two effects.
            var model = new CreateEffectOnParentOnAttackModel(args.name, args.effectModel,
                args.exitEffectModel, args.cancelIfTowerHidden);
            args.OnCreate(model);
            return model;
        }
    }
}
