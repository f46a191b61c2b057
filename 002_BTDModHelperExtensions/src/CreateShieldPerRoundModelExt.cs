/*
 * Builds a ShieldPerRoundModel from a settings object through an implicit conversion, which is why
 * both Create overloads only return an Args. The inherited name and shieldPerRound go straight to
 * the constructor, and OnCreate then receives the finished model.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShieldPerRoundModel"/>
/// </summary>
public static class CreateShieldPerRoundModelExt
{
    /// <inheritdoc cref="CreateShieldPerRoundModelExt.Args"/>
    public static ShieldPerRoundModel Create() => new Args();

    /// <inheritdoc cref="CreateShieldPerRoundModelExt.Args"/>
    public static ShieldPerRoundModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShieldPerRoundModel"/>
    /// </summary>
    public class Args : ModelArgs<ShieldPerRoundModel>
    {
        /// <summary>
        /// shieldPerRound
        /// </summary>
        public float shieldPerRound { get; set; } = default;


        /// <inheritdoc />
        public static implicit operator ShieldPerRoundModel(Args args)
        {
            var model = new ShieldPerRoundModel(args.name, args.shieldPerRound);
            // With no settings changed, the hook sees a model built with shieldPerRound 0.
            args.OnCreate(model);
            return model;
        }
    }
}
