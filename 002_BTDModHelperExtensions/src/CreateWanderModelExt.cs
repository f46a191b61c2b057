/*
 * Builds a WanderModel from area, speed, radius, idle-time and motion-curve settings. The implicit
 * operator in Args passes every setting straight to the constructor with no optional steps, then
 * runs OnCreate. Create() and Create(Args) both return through it, so each call makes a new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Pets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateWanderModelExt
{
    /// <summary>
    /// Creates a WanderModel (Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a WanderModel (Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel>
    {
        public bool StayInArea { get; set; } = false;

        public float Speed { get; set; } = 0f;

        public float InnerRadius { get; set; } = 0f;

        public float OuterRadius { get; set; } = 0f;

        public float IdleTimeMin { get; set; } = 0f;

        public float IdleTimeMax { get; set; } = 0f;

        /// <summary>
        /// Null unless set. The ! at the call only quiets the nullable warning, so an unset curve
        /// is handed to the constructor call as null.
        /// </summary>
        public UnityEngine.Keyframe[] MotionCurve { get; set; } = null!;

        public bool startAtTower { get; set; } = false;

        public bool useSyncedRandom { get; set; } = false;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel(Args args)
        {
            // Arguments are passed in declaration order, from StayInArea through MotionCurve, then
            // startAtTower and useSyncedRandom; the names keep their mixed casing.
            var model = new Il2CppAssets.Scripts.Models.Towers.Pets.WanderModel(args.name,
                args.StayInArea, args.Speed, args.InnerRadius, args.OuterRadius, args.IdleTimeMin, args.IdleTimeMax,
                args.MotionCurve!, args.startAtTower, args.useSyncedRandom);

            args.OnCreate(model);

            return model;
        }
    }
};
