/*
 * Builds a RandomTargetModel from six flags held in Args, where canTargetMoab is the only one that
 * defaults to true. Create() yields the all-default model, and Create(Args) converts a filled-in
 * Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetModelExt
{
    public static RandomTargetModel Create()
    {
        return new Args();
    }

    public static RandomTargetModel Create(Args args)
    {
        return args;
    }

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
            // The constructor takes isOnSubTower second, right after isSelectable, so this
            // argument order differs from the property order above. Swapping two bool arguments
            // would still compile.
            var result = new RandomTargetModel(args.name, args.isSelectable, args.isOnSubTower,
                args.keepTargetUntilInvalid, args.ignoreOtherRandomTargets, args.targetPathIfNoBloon,
                args.canTargetMoab);

            args.OnCreate(result);
            return result;
        }
    }
}
