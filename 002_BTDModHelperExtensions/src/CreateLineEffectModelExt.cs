/*
 * Builds a LineEffectModel from Args. The conversion passes fourteen of the fifteen settings to
 * the constructor in its parameter order, then writes displayLengthPerFrame only when it is
 * non-zero. OnCreate runs last. Create() gives a model with null paths and effects, zero lengths
 * and every flag false.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLineEffectModelExt
{
    public static LineEffectModel Create() => new Args();

    public static LineEffectModel Create(Args args) => args;

    public class Args : ModelArgs<LineEffectModel>
    {
        public AssetPathModel lineDisplayPath { get; set; } = null;
        public float lineDisplayLength { get; set; } = 0f;
        public EffectModel effectAtEnd { get; set; } = null;
        public EffectModel effectAtStart { get; set; } = null;
        public bool isLineDisplayEndless { get; set; } = false;
        public bool useDisplayLengthSpeed { get; set; } = false;
        public float displayLengthSpeed { get; set; } = 0f;
        public float displayLengthPerFrame { get; set; } = 0f;
        public bool useWeaponEjectForDisplay { get; set; } = false;
        public bool useRotateToPointer { get; set; } = false;
        public bool ignoreBlockers { get; set; } = false;
        public bool useLineProjectileEmissionShowEffect { get; set; } = false;
        public float effectDuration { get; set; } = 0f;
        public bool pauseEffectOnAttackPaused { get; set; } = false;
        public bool dontUseTowerRotation { get; set; } = false;

        public static implicit operator LineEffectModel(Args args)
        {
            // The many bool parameters are positional, so reordering them here would silently swap
            // flags such as ignoreBlockers and useRotateToPointer without a compile error.
            var model = new LineEffectModel(args.name, args.lineDisplayPath, args.lineDisplayLength,
                args.effectAtEnd, args.effectAtStart,
                args.isLineDisplayEndless, args.useDisplayLengthSpeed,
                args.displayLengthSpeed,
                args.useWeaponEjectForDisplay, args.useRotateToPointer,
                args.ignoreBlockers, args.useLineProjectileEmissionShowEffect,
                args.effectDuration, args.pauseEffectOnAttackPaused, args.dontUseTowerRotation);
            // displayLengthPerFrame is not a constructor parameter; for example 0.2f is written to
            // the model, while 0f or -0f compare equal to zero and keep the constructor's value.
            if (args.displayLengthPerFrame != 0f) model.displayLengthPerFrame = args.displayLengthPerFrame;

            args.OnCreate(model);

            return model;
        }
    }
}
