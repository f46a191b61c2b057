/*
 * Assembles a CreateEffectOnBloonOverTimeModel from Args through an implicit conversion that both
 * Create overloads return through. The constructor receives thirteen positional arguments,
 * including the lowercase interval, initialDelay and five sound references. intervalFrames,
 * initialDelayFrames and the capitalised Interval are written afterwards, and only when nonzero.
 * Each Args instance creates its own PrefabReference and AudioClipReference objects in its
 * property initializers, so two Args never share those references. OnCreate is called after the
 * overrides and sees their final values.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for CreateEffectOnBloonOverTimeModel
/// </summary>
public static class CreateCreateEffectOnBloonOverTimeModelExt
{
    /// <summary>
    /// Creates a new CreateEffectOnBloonOverTimeModel using default values
    /// </summary>
    public static CreateEffectOnBloonOverTimeModel Create()
    {
        // Every reference property here holds a freshly created object, and tower keeps its type's
        // default value because it has no initializer.
        return new Args();
    }

    /// <param name="args">Arguments to make the model with</param>
    /// <inheritdoc cref="Create()"/>
    public static CreateEffectOnBloonOverTimeModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Extra args to use when creating the model using a lambda
    /// </summary>
    public class Args : ModelArgs<CreateEffectOnBloonOverTimeModel>
    {
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.intervalFrames"/>
        public int intervalFrames { get; set; } = 0;
        /// <summary>
        /// The interval in seconds. Defaults to 0.
        /// </summary>
        public float interval { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.displayPath"/>
        public PrefabReference displayPath { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.displayLifetime"/>
        public float displayLifetime { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.triggerImmediate"/>
        public bool triggerImmediate { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.tower"/>
        public ObjectId tower { get; set; }
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.rotateEffectWithBloon"/>
        public bool rotateEffectWithBloon { get; set; } = false;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.initialDelay"/>
        public float initialDelay { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.initialDelayFrames"/>
        public int initialDelayFrames { get; set; } = 0;
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.sound1"/>
        public AudioClipReference sound1 { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.sound2"/>
        public AudioClipReference sound2 { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.sound3"/>
        public AudioClipReference sound3 { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.sound4"/>
        public AudioClipReference sound4 { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.sound5"/>
        public AudioClipReference sound5 { get; set; } = new() { guidRef = "" };
        /// <inheritdoc cref="CreateEffectOnBloonOverTimeModel.Interval"/>
        public float Interval { get; set; } = 0;

        /// <inheritdoc/>
        public static implicit operator CreateEffectOnBloonOverTimeModel(Args args)
        {
            // The lowercase interval goes to the constructor, while the capitalised Interval is
            // only applied below. sound1 to sound5 share one type, so their positions alone decide
            // which slot each one fills.
            var model = new CreateEffectOnBloonOverTimeModel(args.name, args.interval, args.displayPath,
                args.displayLifetime, args.triggerImmediate, args.tower,
                args.rotateEffectWithBloon, args.initialDelay, args.sound1, args.sound2, args.sound3, args.sound4, args.sound5);
            // Frame counts replace the constructor's values only when nonzero: an intervalFrames
            // of 60 is written, while 0 leaves the constructor's result in place.
            if (args.intervalFrames != 0) model.intervalFrames = args.intervalFrames;
            if (args.initialDelayFrames != 0) model.initialDelayFrames = args.initialDelayFrames;
            // Interval is written last among the overrides, so with interval 1 and Interval 2, the
            // final write to the model goes through this setter with 2.
            if (args.Interval != 0) model.Interval = args.Interval;
            args.OnCreate(model);
            return model;
        }
    }
}
