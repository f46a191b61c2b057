/*
 * Builds an IgnoreCollisionAfterCollideModel from a name and a seconds value.
 * timeAfterCollideFrames and collisionPass are applied only when nonzero, and OnCreate then
 * receives the finished model. Both Create overloads reach the model through the implicit
 * conversion in Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIgnoreCollisionAfterCollideModelExt
{
    public static IgnoreCollisionAfterCollideModel Create() => new Args();

    public static IgnoreCollisionAfterCollideModel Create(Args args) => args;

    public class Args : ModelArgs<IgnoreCollisionAfterCollideModel>
    {
        public static implicit operator IgnoreCollisionAfterCollideModel(Args args)
        {
            var model = new IgnoreCollisionAfterCollideModel(args.name, args.timeAfterCollide);
            // This frame count is held as a float. A value of 30 replaces what the constructor
            // stored, while 0 leaves it as is.
            if (args.timeAfterCollideFrames != 0)
                model.timeAfterCollideFrames = args.timeAfterCollideFrames;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }

        public float timeAfterCollide { get; set; } = 0f;

        public float timeAfterCollideFrames { get; set; } = 0f;

        public int collisionPass { get; set; } = 0;
    }
}
