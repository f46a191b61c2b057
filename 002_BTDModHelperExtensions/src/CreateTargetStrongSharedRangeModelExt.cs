/*
 * Builds a TargetStrongSharedRangeModel from Args. The implicit conversion passes all eight
 * settings to the constructor and calls OnCreate on the result, and both Create overloads just
 * return Args to trigger it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetStrongSharedRangeModelExt
{
    public static TargetStrongSharedRangeModel Create() => new Args();

    public static TargetStrongSharedRangeModel Create(Args args) => args;

    public class Args : ModelArgs<TargetStrongSharedRangeModel>
    {
        public bool isSelectable { get; set; } = false;

        public bool isSharedRangeEnabled { get; set; } = false;

        public bool isGlobalRange { get; set; } = false;

        public bool shareLineOfSight { get; set; } = false;

        public bool isGettingRangeFromSpecificTower { get; set; } = false;

        public string specificTowerType { get; set; } = "";

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetStrongSharedRangeModel(Args args)
        {
            // Six of the arguments are bool and positional, with isOnSubTower fourth after
            // isSharedRangeEnabled. Getting the order wrong still compiles but mixes up the flags.
            var targetStrongSharedRangeModel = new TargetStrongSharedRangeModel(args.name, args.isSelectable,
                args.isSharedRangeEnabled, args.isOnSubTower, args.isGlobalRange, args.shareLineOfSight,
                args.isGettingRangeFromSpecificTower, args.specificTowerType);
            args.OnCreate(targetStrongSharedRangeModel);
            return targetStrongSharedRangeModel;
        }
    }
}
