/*
 * Builds a RandomTargetTrackModel from a name and two flags. Create() leaves both flags false, and
 * Create(Args) converts a configured Args through the implicit operator, which calls OnCreate
 * last.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetTrackModelExt
{
    public static RandomTargetTrackModel Create() => new Args();
    public static RandomTargetTrackModel Create(Args args) => args;
    public class Args : ModelArgs<RandomTargetTrackModel>
    {
        public bool isSelectable { get; set; } = false;
        public bool isOnSubTower { get; set; } = false;
        public static implicit operator RandomTargetTrackModel(Args args)
        {
            var instance = new RandomTargetTrackModel(args.name, args.isSelectable, args.isOnSubTower);
            args.OnCreate(instance);
            return instance;
        }
    }
}
