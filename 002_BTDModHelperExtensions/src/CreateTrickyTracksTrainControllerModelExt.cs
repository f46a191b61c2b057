/*
 * Builds a TrickyTracksTrainControllerModel from the train projectile and its float timing and
 * cost settings. It then applies the integer frame counts and costMultiplier only when non-zero,
 * and runs OnCreate.
 */
#pragma warning disable

using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppSystem;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTrickyTracksTrainControllerModelExt
{
    public static TrickyTracksTrainControllerModel Create() => new Args();

    public static TrickyTracksTrainControllerModel Create(Args args) => args;

    public class Args : ModelArgs<TrickyTracksTrainControllerModel>
    {
        public static implicit operator TrickyTracksTrainControllerModel(Args args)
        {
            // The last two constructor arguments are always null, and Args exposes no setting for
            // them, so no Args value changes what the constructor receives there.
            var model = new TrickyTracksTrainControllerModel(
                args.name,
                args.trainProjectileModel,
                args.delay,
                args.wait,
                args.cooldown,
                args.cost,
                args.costIncrease,
                null,
                null)
            {
            };
            // delayFrames, waitFrames and cooldownFrames are ints checked against integer zero;
            // for example delay = 1.5 with delayFrames = 0 leaves only the constructor's handling
            // of delay.
            if (args.delayFrames != 0) model.delayFrames = args.delayFrames;
            if (args.waitFrames != 0) model.waitFrames = args.waitFrames;
            if (args.cooldownFrames != 0) model.cooldownFrames = args.cooldownFrames;
            if (args.costMultiplier != 0f) model.costMultiplier = args.costMultiplier;
            args.OnCreate(model);
            return model;
        }

        public ProjectileModel trainProjectileModel { get; set; } = null;
        public float delay { get; set; } = 0;
        public int delayFrames { get; set; } = 0;
        public float wait { get; set; } = 0;
        public int waitFrames { get; set; } = 0;
        public float cooldown { get; set; } = 0;
        public int cooldownFrames { get; set; } = 0;
        public float cost { get; set; } = 0;
        public float costIncrease { get; set; } = 0;
        public float costMultiplier { get; set; } = 0;
    }
}
