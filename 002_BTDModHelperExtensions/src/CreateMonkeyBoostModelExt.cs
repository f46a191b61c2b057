/*
 * Builds a MonkeyBoostModel. The constructor receives the rate scale and the lower-case duration.
 * durationFrames and Duration are written afterwards, only when non-zero and in that order, and
 * then OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Powers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMonkeyBoostModelExt
{
    public static MonkeyBoostModel Create()
    {
        return new Args();
    }

    public static MonkeyBoostModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MonkeyBoostModel>
    {
        public float rateScale { get; set; } = 0;
        public float duration { get; set; } = 0;
        public int durationFrames { get; set; } = 0;

        public float Duration { get; set; } = 0;

        public static implicit operator MonkeyBoostModel(Args args)
        {
            var model = new MonkeyBoostModel(args.name,
                args.rateScale,
                args.duration);

            // For example, durationFrames = 600 overwrites the model's frame count, while 0 keeps
            // the constructor's. Duration is written next, so setting both writes Duration last.
            if (args.durationFrames != 0) model.durationFrames = args.durationFrames;
            if (args.Duration != 0) model.Duration = args.Duration;

            args.OnCreate(model);
            return model;
        }
    }
}
