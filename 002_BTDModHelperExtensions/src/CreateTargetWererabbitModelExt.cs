/*
 * Builds a TargetWererabbitModel from Args: name, timeUntilIdle, isSelectable and isOnSubTower go
 * to the constructor, timeUntilIdleFrames is written afterwards, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetWererabbitModelExt
{
    public static TargetWererabbitModel Create() => new Args();

    public static TargetWererabbitModel Create(Args args) => args;

    public class Args : ModelArgs<TargetWererabbitModel>
    {
        public float timeUntilIdle { get; set; } = 0f;

        public int timeUntilIdleFrames { get; set; } = 0;

        public bool isSelectable { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetWererabbitModel(Args args)
        {
            var targetWererabbitModel =
                new TargetWererabbitModel(args.name, args.timeUntilIdle, args.isSelectable, args.isOnSubTower);
            // Only a nonzero frame count is written. For example, timeUntilIdleFrames = 30 sets
            // 30, while the default 0 keeps the constructor's value.
            if (args.timeUntilIdleFrames != 0) targetWererabbitModel.timeUntilIdleFrames = args.timeUntilIdleFrames;
            args.OnCreate(targetWererabbitModel);
            return targetWererabbitModel;
        }
    }
}
