/*
 * Builds a RandomTargetTrackModel from a name and two flags, isSelectable and isOnSubTower, which
 * are both false by default. Every value goes straight to the constructor, and OnCreate runs on
 * the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetTrackModelExt
{
    public static RandomTargetTrackModel Create()
    {
        return new Args();
    }

    public static RandomTargetTrackModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RandomTargetTrackModel>
    {
        public bool isSelectable { get; set; } = false;
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator RandomTargetTrackModel(Args args)
        {
            // Both flags are always passed, so false values are applied too.
            var result = new RandomTargetTrackModel(args.name, args.isSelectable, args.isOnSubTower);

            args.OnCreate(result);
            return result;
        }
    }
}
