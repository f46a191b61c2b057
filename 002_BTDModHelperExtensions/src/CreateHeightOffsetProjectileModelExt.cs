/*
 * Builds a HeightOffsetProjectileModel from an array of samples, then sets curve and collisionPass
 * only when they are given. The float array is cast to the interop struct array that the
 * constructor takes.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeightOffsetProjectileModelExt
{
    public static HeightOffsetProjectileModel Create() => new Args();

    public static HeightOffsetProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<HeightOffsetProjectileModel>
    {
        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public float[] samples { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: null)
        /// </summary>
        public Curve curve { get; set; } = null;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int collisionPass { get; set; } = 0;

        public static implicit operator HeightOffsetProjectileModel(Args args)
        {
            var model = new HeightOffsetProjectileModel(args.name, (Il2CppStructArray<float>)args.samples);
            // A null curve leaves the model's curve as the constructor produced it.
            if (args.curve != null) model.curve = args.curve;
            // 0 is the unset value for collisionPass: a pass of 1, say, overwrites the field,
            // while 0 leaves it alone.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
