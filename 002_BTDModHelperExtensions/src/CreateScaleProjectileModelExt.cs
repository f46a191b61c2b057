/*
 * Builds a ScaleProjectileModel from a name and a samples array, then applies an optional curve
 * and collisionPass before OnCreate receives the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateScaleProjectileModelExt
{
    public static ScaleProjectileModel Create() => new Args();

    public static ScaleProjectileModel Create(Args args) => args;

    public class Args : ModelArgs<ScaleProjectileModel>
    {
        public float[] samples { get; set; } = null!;
        public Curve curve { get; set; } = null!;
        public int collisionPass { get; set; } = 0;

        public static implicit operator ScaleProjectileModel(Args args)
        {
            var model = new ScaleProjectileModel(
                args.name,
                args.samples);
            // curve is copied only when set, so with the default null the model keeps the curve
            // its constructor left. Likewise, a collisionPass of 0 is skipped.
            if (args.curve != null)
                model.curve = args.curve;
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
