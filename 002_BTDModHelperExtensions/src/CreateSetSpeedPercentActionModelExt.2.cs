/*
 * Builds a SetSpeedPercentActionModel from Args. Name, actionId, percent, revert, time and
 * distance go to the constructor, then a supplied mutator is attached and OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetSpeedPercentActionModelExt
{
    public static SetSpeedPercentActionModel Create()
    {
        return new Args();
    }

    public static SetSpeedPercentActionModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetSpeedPercentActionModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetSpeedPercentActionModel>
    {
        /// <summary>
        /// Defaults to 0, so a bare Create() passes a zero percent with revert false.
        /// </summary>
        public float percent { get; set; } = 0;

        public bool revert { get; set; } = false;

        public float time { get; set; } = 0;

        public float distance { get; set; } = 0;

        public SetSpeedPercentActionModel.SpeedPercentMutator mutator { get; set; } = null;

        public string actionId { get; set; } = "";

        public static implicit operator SetSpeedPercentActionModel(Args args)
        {
            var model = new SetSpeedPercentActionModel(args.name, args.actionId, args.percent, args.revert,
                args.time, args.distance);

            // Skipped for a null mutator so the constructor's value remains. OnCreate runs after
            // and sees the mutator if one was set.
            if (args.mutator != null) model.mutator = args.mutator;
            args.OnCreate(model);

            return model;
        }
    }
}
