/*
 * Builds a RandomTargetModel from Args holding six targeting flags, of which only canTargetMoab
 * defaults to true. Both Create overloads return the result of the implicit conversion.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetModelExt
{
    public static RandomTargetModel Create() => new Args();
    public static RandomTargetModel Create(Args args) => args;
    public class Args : ModelArgs<RandomTargetModel>
    {
        public bool isSelectable { get; set; } = false;
        public bool keepTargetUntilInvalid { get; set; } = false;
        public bool ignoreOtherRandomTargets { get; set; } = false;
        public bool targetPathIfNoBloon { get; set; } = false;
        public bool canTargetMoab { get; set; } = true;
        public bool isOnSubTower { get; set; } = false;
        public static implicit operator RandomTargetModel(Args args)
        {
            // Arguments follow the constructor's order rather than the property order:
            // isOnSubTower goes third, ahead of keepTargetUntilInvalid.
            var instance = new RandomTargetModel(args.name, args.isSelectable, args.isOnSubTower, args.keepTargetUntilInvalid, args.ignoreOtherRandomTargets, args.targetPathIfNoBloon, args.canTargetMoab);
            args.OnCreate(instance);
            return instance;
        }
    }
}
