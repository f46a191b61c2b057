/*
 * Builds a PathModel for a map from an Args object. The implicit conversion in Args converts the
 * managed points array to an Il2CppReferenceArray and passes it with the other settings to the
 * constructor. It then overwrites pathId when it is not null and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePathModelExt
{
    public static PathModel Create()
    {
        return new Args();
    }

    public static PathModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PathModel>
    {
        /// <inheritdoc cref="PathModel.pathId"/>
        public string pathId { get; set; } = "";
        
        /// <inheritdoc cref="PathModel.points"/>
        public PointInfo[] points { get; set; } = null!;
        
        /// <inheritdoc cref="PathModel.isActive"/>
        public bool isActive { get; set; } = false;
        
        /// <inheritdoc cref="PathModel.isHidden"/>
        public bool isHidden { get; set; } = false;
        
        /// <inheritdoc cref="PathModel.spawnPoint"/>
        public Vector3 spawnPoint { get; set; } = new();
        
        /// <inheritdoc cref="PathModel.leakPoint"/>
        public Vector3 leakPoint { get; set; } = new();
        
        /// <inheritdoc cref="PathModel.entryModel"/>
        public SplitterModel entryModel { get; set; } = null!;
        
        /// <inheritdoc cref="PathModel.exitModel"/>
        public SplitterModel exitModel { get; set; } = null!;
        
        /// <inheritdoc cref="PathModel.isCustomPath"/>
        public bool isCustomPath { get; set; } = false;
        
        /// <inheritdoc cref="PathModel.customPathWidth"/>
        public float customPathWidth { get; set; } = 0;
        
        /// <inheritdoc cref="PathModel.hideTrackArrows"/>
        public bool hideTrackArrows { get; set; } = false;

        public static implicit operator PathModel(Args args)
        {
            // Arguments are positional, so the order below must stay in step with the PathModel
            // constructor. Swapping two values of the same type, such as isActive and isHidden,
            // would still compile.
            var model = new PathModel(
                args.name,
                (Il2CppReferenceArray<PointInfo>) args.points,
                args.isActive,
                args.isHidden,
                args.spawnPoint,
                args.leakPoint,
                args.entryModel,
                args.exitModel,
                args.isCustomPath,
                args.customPathWidth,
                args.hideTrackArrows
            )
            {
                
            };
            // pathId is not a constructor argument. Its default "" is not null, so it is written
            // on every build; only an explicit null leaves the constructor's value in place.
            if (args.pathId != null) model.pathId = args.pathId;
            args.OnCreate(model);
            return model;
        }
    }
}
