/*
 * Builds an AgeingDestroyModel with time and useRoundTime passed to the constructor. It then
 * applies timeFrames and Time, only when they are non-zero, before calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Behaviors;

namespace BTD_Mod_Helper.Extensions;

// Generated

public static class CreateAgeingDestroyModelExt
{
    public static AgeingDestroyModel Create() => new Args();

    public static AgeingDestroyModel Create(Args args) => args;

    public class Args : ModelArgs<AgeingDestroyModel>
    {
        public float time { get; set; } = 0;
        public int timeFrames { get; set; } = 0;
        public bool useRoundTime { get; set; } = false;
        public float Time { get; set; } = 0;

        public static implicit operator AgeingDestroyModel(Args args)
        {
            var model = new AgeingDestroyModel(args.name, args.time, args.useRoundTime);

            // Both are written after construction, so non-zero values replace the constructor's.
            // With time = 1 and Time = 2, the constructor receives 1 and the Time assignment comes
            // last.
            if (args.timeFrames != default) model.timeFrames = args.timeFrames;
            if (args.Time != default) model.Time = args.Time;

            args.OnCreate(model);
            return model;
        }
    }
}
