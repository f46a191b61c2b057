/*
 * Builds a LatchToBloonModel from an Args object whose properties default to zero, false or null.
 * Both Create overloads go through the implicit conversion in Args. That conversion passes the
 * core values to the model constructor, copies the remaining settings only when they differ from
 * their defaults, and then calls OnCreate on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLatchToBloonModelExt
{
    public static LatchToBloonModel Create() => new Args();

    public static LatchToBloonModel Create(Args args) => args;

    public class Args : ModelArgs<LatchToBloonModel>
    {
        public bool rotateWithBloon { get; set; } = false;
        public int animationStateOnSetTarget { get; set; } = 0;
        public int animationStateOnTowerOnDestroy { get; set; } = 0;
        public float postBloonDestroyTime { get; set; } = 0f;
        public int postBloonDestroyTimeFrames { get; set; } = 0;
        public float bloonSpeedMultiplier { get; set; } = 0f;
        public SlowModel.SlowMutator slowMutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;


        public static implicit operator LatchToBloonModel(Args args)
        {
            var model = new LatchToBloonModel(args.name, args.rotateWithBloon,
                args.animationStateOnSetTarget, args.animationStateOnTowerOnDestroy, args.postBloonDestroyTime,
                args.bloonSpeedMultiplier);

            // These three fields are not constructor parameters, and a zero or null value leaves
            // whatever the constructor set; for example postBloonDestroyTimeFrames = 30 overrides
            // it while 0 does not.
            if (args.postBloonDestroyTimeFrames != 0) model.postBloonDestroyTimeFrames = args.postBloonDestroyTimeFrames;
            if (args.slowMutator != null) model.slowMutator = args.slowMutator;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
