/*
 * Builds a MoabBarrageBloonBehaviorModel in two stages. The implicit operator first calls the
 * constructor with the seconds-based timings, the immunity settings, the display paths and
 * lifespans, the tower, the missile count and five sounds. It then overwrites the frame counts and
 * the capitalised InitialDelay and Interval only where a caller set them to a non-zero value.
 * OnCreate runs last, on the fully set model. Create() and Create(Args) both go through this
 * operator.
 */
using Il2Cpp;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabBarrageBloonBehaviorModelExt
{
    public static MoabBarrageBloonBehaviorModel Create()
    {
        return new Args();
    }

    public static MoabBarrageBloonBehaviorModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MoabBarrageBloonBehaviorModel>
    {
        public int damage { get; set; } = 0;
        public string[]? ignoreImmunityForBloonTypes { get; set; } = null;
        public BloonProperties immuneBloonProperties { get; set; } = (BloonProperties)0;
        public int initialDelayFrames { get; set; } = 0;
        public float initialDelay { get; set; } = 0;
        public int intervalFrames { get; set; } = 0;
        public float interval { get; set; } = 0;
        public AssetPathModel? missileDisplayPath { get; set; } = null;
        public float missileDisplayLifespan { get; set; } = 0;
        public AssetPathModel? explosionDisplayPath { get; set; } = null;
        public float explosionDisplayLifespan { get; set; } = 0;
        public bool rotateEffectWithBloon { get; set; } = false;
        /// <summary>
        /// Each Args instance gets its own new AudioClipReference for each of the five sounds, so
        /// changing one sound on one Args does not affect any other instance.
        /// </summary>
        public AudioClipReference sound1 { get; set; } = new() {guidRef = ""};
        public AudioClipReference sound2 { get; set; } = new() {guidRef = ""};
        public AudioClipReference sound3 { get; set; } = new() {guidRef = ""};
        public AudioClipReference sound4 { get; set; } = new() {guidRef = ""};
        public AudioClipReference sound5 { get; set; } = new() {guidRef = ""};
        /// <summary>
        /// This property has no initializer, so it holds its type's default value unless the caller
        /// sets it.
        /// </summary>
        public ObjectId tower { get; set; }
        public float randomDelayMax { get; set; } = 0;
        public int randomDelayMaxFrames { get; set; } = 0;
        public int numOfMissiles { get; set; } = 0;

        /// <summary>
        /// InitialDelay and Interval are separate from the lower-case initialDelay and interval.
        /// The lower-case ones go into the constructor. These two are assigned to the model
        /// afterwards, and only when they are non-zero.
        /// </summary>
        public float InitialDelay { get; set; } = 0;

        public float Interval { get; set; } = 0;

        public static implicit operator MoabBarrageBloonBehaviorModel(Args args)
        {
            // Arguments are positional in the constructor's order. tower comes after
            // explosionDisplayLifespan, and randomDelayMax and numOfMissiles come before the
            // sounds. The frame fields are not passed here.
            var model = new MoabBarrageBloonBehaviorModel(args.name,
                args.damage,
                args.initialDelay,
                args.interval,
                (Il2CppStringArray)args.ignoreImmunityForBloonTypes!,
                args.immuneBloonProperties,
                args.missileDisplayPath!,
                args.missileDisplayLifespan,
                args.explosionDisplayPath!,
                args.explosionDisplayLifespan,
                args.tower,
                args.rotateEffectWithBloon,
                args.randomDelayMax,
                args.numOfMissiles,
                args.sound1,
                args.sound2,
                args.sound3,
                args.sound4,
                args.sound5);

            // Zero means "keep what the constructor produced". For example, intervalFrames = 30
            // replaces the model's value, while intervalFrames = 0 leaves it alone, so an explicit
            // zero cannot be set this way.
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.randomDelayMaxFrames != 0) model.randomDelayMaxFrames = args.randomDelayMaxFrames;
            // These run after the frame fields, in this order. If a caller sets both a frame field
            // and its seconds counterpart, both writes reach the model, the seconds one last.
            if (args.InitialDelay != 0) model.InitialDelay = args.InitialDelay;
            if (args.Interval != 0) model.Interval = args.Interval;

            args.OnCreate(model);
            return model;
        }
    }
}
