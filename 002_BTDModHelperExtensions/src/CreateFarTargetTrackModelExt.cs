/*
 * Builds a FarTargetTrackModel by passing all of its settings straight into the constructor, then
 * runs OnCreate on it. Create() converts an all-default Args, and Create(Args) converts the
 * caller's.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFarTargetTrackModelExt
{
    public static FarTargetTrackModel Create()
    {
        return new Args();
    }

    public static FarTargetTrackModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FarTargetTrackModel>
    {
        public static implicit operator FarTargetTrackModel(Args args)
        {
            // The constructor order differs from the property order below, because isOnSubTower
            // comes before maxOffset and donutRadius here, so match arguments by name when
            // editing.
            var model = new FarTargetTrackModel(args.name, args.radius, args.isSelectable, args.isOnSubTower,
                args.maxOffset, args.donutRadius);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// The radius of the movement
        /// </summary>
        public float radius { get; set; } = 0f;

        public bool isSelectable { get; set; } = false;

        public float maxOffset { get; set; } = 0f;

        /// <summary>
        /// If defined will move distance between radius and donutRadius
        /// </summary>
        public float donutRadius { get; set; } = 0f;

        public bool isOnSubTower { get; set; } = false;
    }
}
