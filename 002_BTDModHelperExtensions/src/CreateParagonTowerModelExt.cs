/*
 * Builds a ParagonTowerModel from an Args of display paths, effect models, scales, timings and
 * sounds. The implicit conversion passes twenty-five values, name included, to the constructor. It
 * then copies the four frame-count integers, which the constructor does not take, but only when
 * they are nonzero, and finally calls OnCreate. Each frame count sits beside a float timing with a
 * similar name, but this code never derives one from the other.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2CppNinjaKiwi.Common;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParagonTowerModelExt
{
    public static ParagonTowerModel Create() => new Args();

    public static ParagonTowerModel Create(Args args) => args;


    public class Args : ModelArgs<ParagonTowerModel>
    {
        public AssetPathModel[] displayDegreePaths { get; set; } = null;

        public EffectModel effectDuringModel { get; set; } = null;

        public EffectModel endEffectModel { get; set; } = null;

        public EffectModel investmentEffectModel { get; set; } = null;

        public EffectModel investmentEffectTier5Model { get; set; } = null;

        public float effectMinScale { get; set; } = 0f;

        public float effectMaxScale { get; set; } = 0f;

        public float investStartScale { get; set; } = 0f;

        public float investEndScale { get; set; } = 0f;

        public float inactiveDuration { get; set; } = 0f;

        /// <summary>
        /// The frame fields default to 0, which the conversion treats as unset.
        /// </summary>
        public int inactiveDurationFrames { get; set; } = 0;

        public int endAnimationState { get; set; } = 0;

        public float effectsStartMovingAt { get; set; } = 0f;

        public int effectsStartMovingAtFrame { get; set; } = 0;

        public float effectsDontStartMovingAt { get; set; } = 0f;

        public int effectsDontStartMovingAtFrame { get; set; } = 0;

        public float investmentEffectHeight { get; set; } = 0f;

        public float investmentEffectDestYOffset { get; set; } = 0f;

        /// <summary>
        /// This defaults to a new reference with an empty guidRef rather than null, unlike the
        /// effect and sound models.
        /// </summary>
        public PrefabReference degreeTextEffectId { get; set; } =
            new PrefabReference { guidRef = "" };

        public float degreeTextEffectLifespan { get; set; } = 0f;

        public bool changeAttackDisplay { get; set; } = false;

        public bool changeAirUnitDisplay { get; set; } = false;

        public float effectScaleDownTime { get; set; } = 0f;

        public int effectScaleDownTimeFrames { get; set; } = 0;

        public float investmentEffectExponent { get; set; } = 0f;

        public bool repositionStackedTowers { get; set; } = false;

        /// <summary>
        /// Both sound models default to null and are passed to the constructor unchanged.
        /// </summary>
        public SoundModel sound { get; set; } = null;

        public SoundModel altSound { get; set; } = null;

        public static implicit operator ParagonTowerModel(Args args)
        {
            // The constructor order mostly follows the declaration order but skips every frame
            // field, so inactiveDuration is followed directly by endAnimationState. Insert new
            // parameters by their position in the constructor.
            var model = new ParagonTowerModel(
                args.name, args.displayDegreePaths, args.effectDuringModel,
                args.endEffectModel, args.investmentEffectModel,
                args.investmentEffectTier5Model, args.effectMinScale, args.effectMaxScale,
                args.investStartScale, args.investEndScale, args.inactiveDuration,
                args.endAnimationState, args.effectsStartMovingAt,
                args.effectsDontStartMovingAt, args.investmentEffectHeight,
                args.investmentEffectDestYOffset, args.degreeTextEffectId,
                args.degreeTextEffectLifespan, args.changeAttackDisplay,
                args.changeAirUnitDisplay, args.effectScaleDownTime,
                args.investmentEffectExponent, args.repositionStackedTowers, args.sound,
                args.altSound);

            // A frame count of 0 is skipped, so it cannot be forced to zero from here. For
            // example, inactiveDurationFrames of 30 is written, while 0 keeps the model's existing
            // value.
            if (args.inactiveDurationFrames != 0)
            {
                model.inactiveDurationFrames = args.inactiveDurationFrames;
            }

            if (args.effectsStartMovingAtFrame != 0)
            {
                model.effectsStartMovingAtFrame = args.effectsStartMovingAtFrame;
            }

            if (args.effectsDontStartMovingAtFrame != 0)
            {
                model.effectsDontStartMovingAtFrame = args.effectsDontStartMovingAtFrame;
            }

            if (args.effectScaleDownTimeFrames != 0)
            {
                model.effectScaleDownTimeFrames = args.effectScaleDownTimeFrames;
            }

            // OnCreate sees the frame fields already applied.
            args.OnCreate(model);
            return model;
        }
    }
}
