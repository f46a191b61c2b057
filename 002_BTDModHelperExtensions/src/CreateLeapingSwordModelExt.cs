/*
 * Assembles a LeapingSwordModel from Args. The conversion passes the timing values in seconds, the
 * projectiles, the effects and the landing sound to the constructor. It then overwrites the frame
 * counts and singleEmissionModel only when they were given. Create() yields a model built from
 * all-zero and null arguments.
 */
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLeapingSwordModelExt
{
    public static LeapingSwordModel Create() => new Args();

    public static LeapingSwordModel Create(Args args) => args;

    public class Args : ModelArgs<LeapingSwordModel>
    {
        public float timeUntilFinish { get; set; } = 0f;
        public int timeUntilFinishFrames { get; set; } = 0;
        public float landDelay { get; set; } = 0f;
        public int landDelayFrames { get; set; } = 0;
        public ProjectileModel impactProjectileModel { get; set; } = null;
        public ProjectileModel dotProjectileModel { get; set; } = null;
        public EffectModel effectAtTarget { get; set; } = null;
        public EffectModel impactEffectModel { get; set; } = null;
        public EffectModel finishingEffectModel { get; set; } = null;
        public SingleEmissionModel singleEmissionModel { get; set; } = null;
        public float finishingEffectDelay { get; set; } = 0f;
        public int finishingEffectDelayFrames { get; set; } = 0;
        public SoundModel landingSound { get; set; } = null;

        public static implicit operator LeapingSwordModel(Args args)
        {
            // singleEmissionModel and every Frames property are absent from this call, so the
            // model only receives them through the checks below.
            var model = new LeapingSwordModel(args.name, args.timeUntilFinish,
                args.landDelay, args.impactProjectileModel, args.dotProjectileModel, args.effectAtTarget,
                args.impactEffectModel, args.finishingEffectModel, args.finishingEffectDelay, args.landingSound);


            // Each frame count is written only when non-zero; for example timeUntilFinish = 2f
            // with timeUntilFinishFrames left at 0 keeps whatever frame value the constructor set.
            if (args.timeUntilFinishFrames != 0) model.timeUntilFinishFrames = args.timeUntilFinishFrames;
            if (args.landDelayFrames != 0) model.landDelayFrames = args.landDelayFrames;
            if (args.singleEmissionModel != null) model.singleEmissionModel = args.singleEmissionModel;

            if (args.finishingEffectDelayFrames != 0)
                model.finishingEffectDelayFrames = args.finishingEffectDelayFrames;

            // OnCreate sees the model only after all overrides, including
            // finishingEffectDelayFrames, have been applied.
            args.OnCreate(model);

            return model;
        }
    }
}
