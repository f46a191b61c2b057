/*
 * Creates a LightningModel from Args. splits, emissionModel, splitRange, delay and targetLast go
 * to the constructor. delayFrames and collisionPass are applied afterward, and only when non-zero.
 * OnCreate then runs on the completed model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLightningModelExt
{
    public static LightningModel Create() => new Args();

    public static LightningModel Create(Args args) => args;

    public class Args : ModelArgs<LightningModel>
    {
        public int splits { get; set; } = 0;
        public EmissionModel emissionModel { get; set; } = null;
        public float splitRange { get; set; } = 0f;
        public float delay { get; set; } = 0f;
        public int delayFrames { get; set; } = 0;
        public bool targetLast { get; set; } = false;
        public int collisionPass { get; set; } = 0;

        public static implicit operator LightningModel(Args args)
        {
            // delay is passed here in seconds; delayFrames is not a constructor parameter.
            var model = new LightningModel(args.name, args.splits,
                args.emissionModel,
                args.splitRange, args.delay, args.targetLast);

            // For example delayFrames = 6 replaces the constructor's frame count, but 0 leaves it
            // untouched, so Args can never force it to zero.
            if (args.delayFrames != 0) model.delayFrames = args.delayFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
