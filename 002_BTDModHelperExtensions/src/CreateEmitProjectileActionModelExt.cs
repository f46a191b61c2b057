/*
 * Builds an EmitProjectileActionModel from optional settings held in Args. Both Create overloads
 * go through the implicit conversion, and the parameterless one converts an Args with every
 * setting at its default. The conversion passes most settings to the constructor, then copies
 * delayFrames and saveId only when they differ from their defaults. It calls OnCreate last, so the
 * hook sees the finished model.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEmitProjectileActionModelExt
{
    public static EmitProjectileActionModel Create() => new Args();

    public static EmitProjectileActionModel Create(Args args) => (EmitProjectileActionModel)args;

    public class Args : ModelArgs<EmitProjectileActionModel>
    {
        public ProjectileModel projectileModel { get; set; } = default!;

        public EmissionModel emissionModel { get; set; } = default!;

        public float positionX { get; set; } = default!;

        public float positionY { get; set; } = default!;

        public float positionZ { get; set; } = default!;

        public float delay { get; set; } = default!;

        public int delayFrames { get; set; } = default!;

        public bool setDirection { get; set; } = default!;

        public float emitRotationDegrees { get; set; } = default!;

        public string targetPriority { get; set; } = "";

        public float targetRange { get; set; } = default!;

        public string saveId { get; set; } = "";

        public static implicit operator EmitProjectileActionModel(Args args)
        {
            var model = new EmitProjectileActionModel(args.name, args.projectileModel, args.emissionModel,
                args.positionX, args.positionY, args.positionZ, args.delay, args.setDirection, args.emitRotationDegrees,
                args.targetPriority, args.targetRange);
            // A delayFrames of 0 counts as unset and leaves the constructor's value in place,
            // while 5 would overwrite it.
            if (args.delayFrames != default) model.delayFrames = args.delayFrames;
            // Only a null saveId skips this step, so the empty-string default is still copied onto
            // the model.
            if (args.saveId != default!) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
