/*
 * Builds a SetMaxHealthOfBloonBehaviorModel from Args, passing name, bloonId, healthMultiplier and
 * round to the constructor and then applying mutator and OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetMaxHealthOfBloonBehaviorModelExt
{
    public static SetMaxHealthOfBloonBehaviorModel Create()
    {
        return new Args();
    }

    public static SetMaxHealthOfBloonBehaviorModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetMaxHealthOfBloonBehaviorModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetMaxHealthOfBloonBehaviorModel>
    {
        public string bloonId { get; set; } = "";

        /// <summary>
        /// Defaults to 0, so Create() with no arguments passes a zero multiplier.
        /// </summary>
        public float healthMultiplier { get; set; } = 0;

        public int round { get; set; } = 0;

        public SetMaxHealthOfBloonBehaviorModel.SetMaxHealthForBloon mutator { get; set; } = null;

        public static implicit operator SetMaxHealthOfBloonBehaviorModel(Args args)
        {
            var model = new SetMaxHealthOfBloonBehaviorModel(args.name, args.bloonId, args.healthMultiplier,
                args.round);

            // Only a non-null mutator replaces the value the constructor left on the model.
            // OnCreate follows, so it sees the final mutator.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);

            return model;
        }
    }
}
