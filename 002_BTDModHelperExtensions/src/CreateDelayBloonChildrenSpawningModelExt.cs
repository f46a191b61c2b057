/*
 * Builds a DelayBloonChildrenSpawningModel by passing lifespan and the wind-effect flag to the
 * constructor. ejectLocation, the frame count, Lifespan and collisionPass are written afterwards
 * only when they differ from their defaults. The shared OnCreate hook runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDelayBloonChildrenSpawningModelExt
{
    public static DelayBloonChildrenSpawningModel Create() => new Args();
    public static DelayBloonChildrenSpawningModel Create(Args args) => args;

    public class Args : ModelArgs<DelayBloonChildrenSpawningModel>
    {
        public float lifespan { get; set; } = 0f;
        public bool createWindEffectOnChildBloons { get; set; } = false;
        public Vector3 ejectLocation { get; set; } = default;
        public int lifespanFrames { get; set; } = 0;
        public float Lifespan { get; set; } = 0f;
        public int collisionPass { get; set; } = 0;

        public static implicit operator DelayBloonChildrenSpawningModel(Args args)
        {
            var model = new DelayBloonChildrenSpawningModel(args.name, args.lifespan, args.createWindEffectOnChildBloons);
            // The comparison is against the default Vector3, so a location equal to it is skipped
            // and the constructor's value kept.
            if (args.ejectLocation != default) model.ejectLocation = args.ejectLocation;
            if (args.lifespanFrames != 0) model.lifespanFrames = args.lifespanFrames;
            // lifespan and Lifespan are separate settings. The first always goes to the
            // constructor; the second is written afterwards only when not zero.
            if (args.Lifespan != 0) model.Lifespan = args.Lifespan;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);
            return model;
        }
    }
}
