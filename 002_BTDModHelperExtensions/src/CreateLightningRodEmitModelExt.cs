/*
 * Creates a LightningRodEmitModel. emission, projectile and cooldown go to the constructor, then
 * minEmitDistance and collisionPass are set only when they are non-zero, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLightningRodEmitModelExt
{
    public static LightningRodEmitModel Create() => new Args();

    public static LightningRodEmitModel Create(Args args) => args;

    public class Args : ModelArgs<LightningRodEmitModel>
    {
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public float cooldown { get; set; } = 0f;
        public float minEmitDistance { get; set; } = 0f;
        public int collisionPass { get; set; } = 0;

        public static implicit operator LightningRodEmitModel(Args args)
        {
            // The constructor takes emission before projectile, the reverse of the property order,
            // and its final argument is always 0f here regardless of Args.
            var model = new LightningRodEmitModel(args.name,
                args.emission, args.projectile, args.cooldown, 0f);

            // minEmitDistance reaches the model only through this line; 3f is written, while 0f
            // keeps the constructor's value.
            if (args.minEmitDistance != 0f) model.minEmitDistance = args.minEmitDistance;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
