/*
 * Builds a TargetTrackOrDefaultAcidPoolModel from Args through an implicit conversion that passes
 * six settings positionally to the constructor and then runs OnCreate on the new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetTrackOrDefaultAcidPoolModelExt
{
    public static TargetTrackOrDefaultAcidPoolModel Create() => new Args();

    public static TargetTrackOrDefaultAcidPoolModel Create(Args args) => args;

    public class Args : ModelArgs<TargetTrackOrDefaultAcidPoolModel>
    {
        public float radius { get; set; } = 0f;

        public bool isSelectable { get; set; } = false;

        public bool useTowerRange { get; set; } = false;

        public bool isActive { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetTrackOrDefaultAcidPoolModel(Args args)
        {
            // The order is radius, isSelectable, useTowerRange, isOnSubTower, isActive. isActive
            // comes last though it is declared before isOnSubTower, and with four bools in a row a
            // swap would still compile.
            var targetTrackOrDefaultAcidPoolModel = new TargetTrackOrDefaultAcidPoolModel(args.name, args.radius,
                args.isSelectable, args.useTowerRange, args.isOnSubTower, args.isActive);
            args.OnCreate(targetTrackOrDefaultAcidPoolModel);
            return targetTrackOrDefaultAcidPoolModel;
        }
    }
}
