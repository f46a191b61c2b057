/*
 * Builds a ScaleProjectileOverTimeModel. baseScale, maxScale, scalePerSecond, the effect, the
 * bonus projectile, the emission and effectOffset all go to the constructor in property order. A
 * non-zero collisionPass is then applied and OnCreate is called.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
namespace BTD_Mod_Helper.Extensions;
public static class CreateScaleProjectileOverTimeModelExt
{
    public static ScaleProjectileOverTimeModel Create() => new Args();

    public static ScaleProjectileOverTimeModel Create(Args args) => args;

    public class Args : ModelArgs<ScaleProjectileOverTimeModel>
    {
        public float baseScale { get; set; } = 0;
        public float maxScale { get; set; } = 0;
        public float scalePerSecond { get; set; } = 0;
        /// <summary>
        /// effectModel, bonusProjectileModel and emission default to null and are passed on as they
        /// are, so Create() builds a model with none of them.
        /// </summary>
        public EffectModel effectModel { get; set; } = null!;
        public ProjectileModel bonusProjectileModel { get; set; } = null!;
        public EmissionModel emission { get; set; } = null!;
        public float effectOffset { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator ScaleProjectileOverTimeModel(Args args)
        {
            var model = new ScaleProjectileOverTimeModel(
                args.name,
                args.baseScale,
                args.maxScale,
                args.scalePerSecond,
                args.effectModel,
                args.bonusProjectileModel,
                args.emission,
                args.effectOffset);
            // A collisionPass of 0 is treated as unset and leaves the constructor's value, while a
            // value such as 1 replaces it.
            if (args.collisionPass != 0)
                model.collisionPass = args.collisionPass;
            args.OnCreate(model);
            return model;
        }
    }
}
