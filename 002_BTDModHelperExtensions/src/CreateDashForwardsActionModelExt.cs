/*
 * Builds a DashForwardsActionModel by passing the dash settings to the constructor. It then
 * attaches the two mutators only when they are given and runs the shared OnCreate hook. Both
 * Create overloads reach this through the implicit conversion of Args.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDashForwardsActionModelExt
{
    public static DashForwardsActionModel Create() => new Args();
    public static DashForwardsActionModel Create(Args args) => args;

    public class Args : ModelArgs<DashForwardsActionModel>
    {
        public float speedMultiplier { get; set; } = 0f;
        public float dashDistance { get; set; } = 0f;
        public string[]? actionIds { get; set; } = null;
        public string dashAnimationName { get; set; } = "";
        public bool setSpeed { get; set; } = false;
        public SetSpeedPercentActionModel.SpeedPercentMutator? mutator { get; set; } = null;
        public DashForwardsActionModel.SetSpeedMutator? setSpeedMutator { get; set; } = null;
        public string actionId { get; set; } = "";

        public static implicit operator DashForwardsActionModel(Args args)
        {
            // Arguments follow the constructor's parameters, not the order the properties are
            // declared in: actionId comes second and speedMultiplier fourth. dashDistance and
            // speedMultiplier are both floats, so swapping them would compile but give wrong
            // values.
            var model = new DashForwardsActionModel(args.name, args.actionId, args.dashDistance, args.actionIds, args.speedMultiplier, args.dashAnimationName, args.setSpeed);
            if (args.mutator is not null) model.mutator = args.mutator;
            if (args.setSpeedMutator is not null) model.setSpeedMutator = args.setSpeedMutator;

            args.OnCreate(model);
            return model;
        }
    }
}
