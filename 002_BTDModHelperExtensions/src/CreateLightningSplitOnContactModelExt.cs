/*
 * Creates a LightningSplitOnContactModel. targets, projectileModel, emissionModel, splitRange and
 * delay are constructor arguments. delayFrames and collisionPass are patched in afterward, only
 * when non-zero, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLightningSplitOnContactModelExt
{
    public static LightningSplitOnContactModel Create() => new Args();

    public static LightningSplitOnContactModel Create(Args args) => args;

    public class Args : ModelArgs<LightningSplitOnContactModel>
    {
        public int targets { get; set; } = 0;
        public ProjectileModel projectileModel { get; set; } = null;
        public EmissionModel emissionModel { get; set; } = null;
        public float splitRange { get; set; } = 0f;
        public float delay { get; set; } = 0f;
        public int delayFrames { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator LightningSplitOnContactModel(Args args)
        {
            // projectileModel comes before emissionModel here, matching this constructor's
            // signature.
            var model = new LightningSplitOnContactModel(
                args.name, args.targets, args.projectileModel, args.emissionModel,
                args.splitRange, args.delay);

            // Setting delay = 0.5f alone leaves delayFrames as the constructor left it; only a
            // non-zero delayFrames, such as 15, overwrites it.
            if (args.delayFrames != 0) model.delayFrames = args.delayFrames;
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;

            args.OnCreate(model);

            return model;
        }
    }
}
