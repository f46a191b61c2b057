/*
 * Builds a CreateEffectOnBloonOverTimeModel from an Args object set with object initializer
 * syntax. The implicit conversion hands the name and twelve properties to the constructor. It then
 * copies three more fields onto the model only when they are non-zero, and finally calls OnCreate
 * with the finished model. Create() converts an Args with every default, and Create(args) converts
 * the given one.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

// ReSharper disable once CheckNamespace
namespace BTD_Mod_Helper.Extensions;

public static class CreateCreateEffectOnBloonOverTimeModelExt
{
    /// <summary>
    /// Create a <see cref="CreateEffectOnBloonOverTimeModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnBloonOverTimeModel Create() =>
        new Args();
    
    /// <summary>
    /// Create a <see cref="CreateEffectOnBloonOverTimeModel"/> declaratively using object initializer syntax
    /// </summary>
    public static CreateEffectOnBloonOverTimeModel Create(Args args) =>
        args;

    /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel"/>
    public class Args : ModelArgs<CreateEffectOnBloonOverTimeModel>
    {
        public int intervalFrames { get; set; } = 0;

        public float interval { get; set; } = 0f;

        /// <summary>
        /// Property initializers run for each Args instance, so every Args gets its own new
        /// reference object here and for each of the five sounds, rather than sharing one.
        /// </summary>
        public PrefabReference displayPath { get; set; } = new()
        {
            guidRef = ""
        };

        public float displayLifetime { get; set; } = 0f;

        public bool triggerImmediate { get; set; } = false;

        public ObjectId tower { get; set; } = new();

        public bool rotateEffectWithBloon { get; set; } = false;

        public float initialDelay { get; set; } = 0f;

        public int initialDelayFrames { get; set; } = 0;

        public AudioClipReference sound1 { get; set; } = new()
        {
            guidRef = ""
        };

        public AudioClipReference sound2 { get; set; } = new()
        {
            guidRef = ""
        };

        public AudioClipReference sound3 { get; set; } = new()
        {
            guidRef = ""
        };

        public AudioClipReference sound4 { get; set; } = new()
        {
            guidRef = ""
        };

        public AudioClipReference sound5 { get; set; } = new()
        {
            guidRef = ""
        };

        public float Interval { get; set; } = 0f;


        public static implicit operator CreateEffectOnBloonOverTimeModel(Args args)
        {
            var model = new CreateEffectOnBloonOverTimeModel(args.name,
                args.interval,
                args.displayPath,
                args.displayLifetime,
                args.triggerImmediate,
                args.tower,
                args.rotateEffectWithBloon,
                args.initialDelay,
                args.sound1,
                args.sound2,
                args.sound3,
                args.sound4,
                args.sound5);

            // intervalFrames, initialDelayFrames and Interval are not constructor parameters. A
            // value of 0 counts as unset and leaves the model's field as the constructor left it,
            // so 0 cannot be written through Args. For example, intervalFrames = 3 overwrites the
            // field.
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            // Interval is assigned after the constructor has received interval, so a non-zero
            // Interval has the last word over whatever the constructor did with interval.
            if (args.Interval != 0) model.Interval = args.Interval;

            args.OnCreate(model);

            return model;
        }
    }
}
