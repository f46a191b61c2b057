/*
 * Converts Args into a CreateEffectOnContactModel with an implicit operator that both Create
 * overloads use. Only the name and the effect model reach the constructor. Collision pass is an
 * optional override applied afterwards, and OnCreate then runs on the model before it is returned.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnContactModel
/// </summary>
public static class CreateCreateEffectOnContactModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnContactModel using default values
    /// </summary>
    public static CreateEffectOnContactModel Create()
    {
        // The defaults yield a null effect model and leave the collision pass to the constructor.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnContactModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnContactModel>
    {
        /// <inheritdoc cref="CreateEffectOnContactModel.effectModel"/>
        public EffectModel effectModel { get; set; } = null;
        /// <inheritdoc cref="CreateEffectOnContactModel.collisionPass"/>
        public int collisionPass { get; set; } = 0;
        /// <inheritdoc/>
        public static implicit operator CreateEffectOnContactModel(Args args)
        {
            var model = new CreateEffectOnContactModel(args.name, args.effectModel);
            // A collisionPass of 0 is treated as unset and skipped, so a collisionPass of 1 is
            // stored while 0 keeps the constructor's value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
