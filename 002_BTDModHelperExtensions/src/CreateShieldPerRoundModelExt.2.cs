/*
 * Builds a ShieldPerRoundModel from Args, passing name and shieldPerRound to the constructor and
 * then calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateShieldPerRoundModelExt
{
    /// <summary>
    /// Converts an untouched Args, so shieldPerRound is passed as 0.
    /// </summary>
    public static ShieldPerRoundModel Create()
    {
        return new Args();
    }

    public static ShieldPerRoundModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="ShieldPerRoundModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<ShieldPerRoundModel>
    {
        public float shieldPerRound { get; set; } = 0;

        public static implicit operator ShieldPerRoundModel(Args args)
        {
            // Each conversion calls the constructor, so reusing one Args produces separate models.
            var model = new ShieldPerRoundModel(args.name, args.shieldPerRound);

            args.OnCreate(model);

            return model;
        }
    }
}
