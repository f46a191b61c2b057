/*
 * Builds a SetHealthForBloonModModel from a mutable Args object. Callers set the properties they
 * need, and the implicit conversion passes name, round, bloonId, healthMultiplier and gameMode to
 * the model constructor, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetHealthForBloonModModelExt
{
    /// <summary>
    /// Converting a fresh Args means every constructor argument takes its default: round 0,
    /// multiplier 0 and empty strings.
    /// </summary>
    public static SetHealthForBloonModModel Create()
    {
        return new Args();
    }

    public static SetHealthForBloonModModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetHealthForBloonModModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetHealthForBloonModModel>
    {
        public int round { get; set; } = 0;

        public string bloonId { get; set; } = "";

        public float healthMultiplier { get; set; } = 0;

        public string gameMode { get; set; } = "";

        public static implicit operator SetHealthForBloonModModel(Args args)
        {
            var model = new SetHealthForBloonModModel(args.name, args.round, args.bloonId, args.healthMultiplier, args.gameMode);

            args.OnCreate(model);

            return model;
        }
    }
}
