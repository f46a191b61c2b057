/*
 * Builds a FallToGroundModel from named arguments, passing the fall time, the expire-on-contact
 * flag and the ground offset to the constructor. collisionPass is set afterwards only when it is
 * non-zero, and then OnCreate runs on the finished model. Both Create overloads go through the
 * implicit conversion, so each call yields a new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFallToGroundModelExt
{
    public static FallToGroundModel Create()
    {
        return new Args();
    }

    public static FallToGroundModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FallToGroundModel>
    {
        public static implicit operator FallToGroundModel(Args args)
        {
            var model = new FallToGroundModel(args.name, args.timeToTake, args.expireOnContact, args.groundOffset);

            // A zero collisionPass counts as not given and keeps the value the constructor set,
            // while a negative value is non-zero and is copied.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Time in seconds that this projectile should take to fall to the ground 
        /// </summary>
        public float timeToTake { get; set; } = 0f;

        public bool expireOnContact { get; set; } = false;

        /// <summary>
        /// How far above the ground the falling emission will stop at 
        /// </summary>
        public float groundOffset { get; set; } = 0f;

        /// <summary>
        /// Adjusts collision order on a per-projectile basis for more intricate collision needs.
        /// Alter pass to give more or less priority to the projectiles being collided with regardless of pierce.
        /// </summary>
        public int collisionPass { get; set; } = 0;
    }
}
