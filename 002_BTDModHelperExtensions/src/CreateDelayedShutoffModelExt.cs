/*
 * Builds a DelayedShutoffModel by passing delay, shutoffTime and the effect model to the
 * constructor. It then applies the frame counts and mutator when they are set and runs the shared
 * OnCreate hook.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDelayedShutoffModelExt
{
    public static DelayedShutoffModel Create() => new Args();
    public static DelayedShutoffModel Create(Args args) => args;

    public class Args : ModelArgs<DelayedShutoffModel>
    {
        public float delay { get; set; } = 0f;
        public int delayFrames { get; set; } = 0;
        public float shutoffTime { get; set; } = 0f;
        public int shutoffTimeFrames { get; set; } = 0;
        public DelayedShutoffModel.ShutoffMutator? mutator { get; set; } = null;
        public EffectModel? effectModel { get; set; } = null;

        public static implicit operator DelayedShutoffModel(Args args)
        {
            var model = new DelayedShutoffModel(args.name, args.delay, args.shutoffTime, args.effectModel);
            // delay and shutoffTime reach the constructor even at 0f, but their frame counts are
            // written only when not zero, so delayFrames = 0 keeps the constructor's count.
            if (args.delayFrames != 0) model.delayFrames = args.delayFrames;
            if (args.shutoffTimeFrames != 0) model.shutoffTimeFrames = args.shutoffTimeFrames;
            if (args.mutator is not null) model.mutator = args.mutator;

            args.OnCreate(model);
            return model;
        }
    }
}
