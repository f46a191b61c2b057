/*
 * Builds a PatrolPointsSettingModel from an Args object of display prefabs, distances and flags.
 * The implicit conversion in Args passes twelve settings to the constructor. It then overwrites
 * pointSwitchDistanceSquared, minimumPointDistanceSquared and lineDelayFrames, each only when
 * nonzero, and last calls OnCreate. This code never derives the squared values from the plain
 * distances, or lineDelayFrames from lineDelay.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePatrolPointsSettingModelExt
{
    public static PatrolPointsSettingModel Create()
    {
        return new Args();
    }

    public static PatrolPointsSettingModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PatrolPointsSettingModel>
    {
        /// <inheritdoc cref="PatrolPointsSettingModel.isSelectable"/>
        public bool isSelectable { get; set; } = false;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.pointSwitchDistance"/>
        public float pointSwitchDistance { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.pointSwitchDistanceSquared"/>
        public float pointSwitchDistanceSquared { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.minimumPointDistance"/>
        public float minimumPointDistance { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.minimumPointDistanceSquared"/>
        public float minimumPointDistanceSquared { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.dotSpacing"/>
        public float dotSpacing { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.dotOffset"/>
        public float dotOffset { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.display"/>
        public PrefabReference display { get; set; } = new() {guidRef = ""};
        
        /// <inheritdoc cref="PatrolPointsSettingModel.displayInvalid"/>
        public PrefabReference displayInvalid { get; set; } = new() {guidRef = ""};
        
        /// <inheritdoc cref="PatrolPointsSettingModel.lockToInsideTowerRange"/>
        public bool lockToInsideTowerRange { get; set; } = false;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.lineDisplay"/>
        public PrefabReference lineDisplay { get; set; } = new() {guidRef = ""};
        
        /// <inheritdoc cref="PatrolPointsSettingModel.lineDelay"/>
        public float lineDelay { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.lineDelayFrames"/>
        public int lineDelayFrames { get; set; } = 0;
        
        /// <inheritdoc cref="PatrolPointsSettingModel.isOnSubTower"/>
        public bool isOnSubTower { get; set; } = false;

        public static implicit operator PatrolPointsSettingModel(Args args)
        {
            // The constructor takes its arguments in a different order from the properties above:
            // the display prefabs come before lineDelay, and the distances come after dotOffset.
            // Several arguments are float, so a swap compiles silently; match this list to the
            // constructor.
            var model = new PatrolPointsSettingModel(
                args.name,
                args.isSelectable,
                args.display,
                args.displayInvalid,
                args.lineDisplay,
                args.lineDelay,
                args.dotSpacing,
                args.dotOffset,
                args.pointSwitchDistance,
                args.minimumPointDistance,
                args.isOnSubTower,
                args.lockToInsideTowerRange
            )
            {

            };
            // Left at 0, each of these three writes is skipped and the model keeps its
            // constructor's value. Setting pointSwitchDistance to 4 alone does not make this code
            // write 16 here, so a specific squared value must be set explicitly.
            if (args.pointSwitchDistanceSquared != 0)
                model.pointSwitchDistanceSquared = args.pointSwitchDistanceSquared;
            if (args.minimumPointDistanceSquared != 0)
                model.minimumPointDistanceSquared = args.minimumPointDistanceSquared;
            if (args.lineDelayFrames != 0) model.lineDelayFrames = args.lineDelayFrames;
            args.OnCreate(model);
            return model;
        }
    }
}
