/*
 * Builds a TargetTrackOrDefaultModel from Args. The implicit conversion hands all settings to the
 * constructor and calls OnCreate, and both Create overloads only return Args to trigger it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetTrackOrDefaultModelExt
{
    public static TargetTrackOrDefaultModel Create() => new Args();

    public static TargetTrackOrDefaultModel Create(Args args) => args;

    public class Args : ModelArgs<TargetTrackOrDefaultModel>
    {
        public float radius { get; set; } = 0f;

        public bool isSelectable { get; set; } = false;

        public bool useTowerRange { get; set; } = false;

        public bool forceTargetTrack { get; set; } = false;

        public bool useClosestTrack { get; set; } = false;

        public float maxTrackOffset { get; set; } = 0f;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetTrackOrDefaultModel(Args args)
        {
            // The float radius comes first after name, isOnSubTower sits sixth between
            // forceTargetTrack and useClosestTrack, and maxTrackOffset is last. Several
            // neighbouring bools make a misordering compile silently.
            var targetTrackOrDefaultModel = new TargetTrackOrDefaultModel(args.name, args.radius, args.isSelectable,
                args.useTowerRange, args.forceTargetTrack, args.isOnSubTower, args.useClosestTrack, args.maxTrackOffset);
            args.OnCreate(targetTrackOrDefaultModel);
            return targetTrackOrDefaultModel;
        }
    }
}
