/*
 * Creates a LightningRodModel from Args. The radius, the scaling flag, the base radius, the zap
 * cooldown, the damage amount and type, the projectile and the emission all go to the constructor.
 * collisionPass is the only value set afterward, and only when it is non-zero. OnCreate then runs
 * on the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLightningRodModelExt
{
    public static LightningRodModel Create() => new Args();

    public static LightningRodModel Create(Args args) => args;

    public class Args : ModelArgs<LightningRodModel>
    {
        public float radius { get; set; } = 0f;
        public bool scaleWithTowerRadius { get; set; } = false;
        public float towerBaseRadius { get; set; } = 0f;
        public float zapCooldown { get; set; } = 0f;
        public float damageAmount { get; set; } = 0f;
        public string damageType { get; set; } = "";
        public ProjectileModel projectile { get; set; } = null;
        public EmissionModel emission { get; set; } = null;
        public int collisionPass { get; set; } = 0;

        public static implicit operator LightningRodModel(Args args)
        {
            // Argument order follows the constructor: damageAmount comes before damageType, and
            // projectile comes before emission.
            var model = new LightningRodModel(args.name, args.radius,
                args.scaleWithTowerRadius, args.towerBaseRadius,
                args.zapCooldown, args.damageAmount, args.damageType, args.projectile, args.emission);
            // A collisionPass of 0 keeps the constructor's value.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
