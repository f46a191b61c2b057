/*
 * Builds a FadeProjectileModel from named arguments. The constructor takes the name and the fade
 * start time. Two more settings are copied afterwards only when they are non-zero, and OnCreate
 * runs last. Create() uses all defaults, while Create(Args) converts the caller's Args, producing
 * a new model on each call.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFadeProjectileModelExt
{
    public static FadeProjectileModel Create()
    {
        return new Args();
    }

    public static FadeProjectileModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FadeProjectileModel>
    {
        public static implicit operator FadeProjectileModel(Args args)
        {
            var model = new FadeProjectileModel(args.name, args.startFadingAt);
            // Zero counts as unset here and below, so passing 0 leaves whatever value the
            // constructor gave the model rather than overwriting it.
            if (args.startFadingAtFrames != 0) model.startFadingAtFrames = args.startFadingAtFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Time (seconds) at which this projectile should start to fade
        /// </summary>
        public float startFadingAt { get; set; } = 0f;

        public int startFadingAtFrames { get; set; } = 0;

        /// <summary>
        /// Adjusts collision order on a per-projectile basis for more intricate collision needs.
        /// Alter pass to give more or less priority to the projectiles being collided with regardless of pierce.
        /// </summary>
        public int collisionPass { get; set; } = 0;
    }
}
