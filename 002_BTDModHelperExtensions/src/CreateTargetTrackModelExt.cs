/*
 * Builds a TargetTrackModel from Args. Both Create overloads return Args, so the implicit
 * conversion builds the model and runs OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetTrackModelExt
{
    public static TargetTrackModel Create() => new Args();

    public static TargetTrackModel Create(Args args) => args;

    public class Args : ModelArgs<TargetTrackModel>
    {
        public bool isSelectable { get; set; } = false;

        public float maxOffset { get; set; } = 0f;

        public bool onlyTargetPathsWithBloons { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetTrackModel(Args args)
        {
            // isOnSubTower is the third argument, ahead of maxOffset and
            // onlyTargetPathsWithBloons, so the order differs from the property declarations.
            var targetTrackModel = new TargetTrackModel(args.name, args.isSelectable, args.isOnSubTower, args.maxOffset,
                args.onlyTargetPathsWithBloons);
            args.OnCreate(targetTrackModel);
            return targetTrackModel;
        }
    }
}
