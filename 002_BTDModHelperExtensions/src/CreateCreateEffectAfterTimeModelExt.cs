/*
 * Builds a CreateEffectAfterTimeModel from an effect, a lifespan and a round-time flag, optionally
 * overrides its frame count, and then runs the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CreateEffectAfterTimeModel.
/// </summary>
public static class CreateCreateEffectAfterTimeModelExt
{
    /// <summary>
    /// Creates a new CreateEffectAfterTimeModel instance.
    /// </summary>
    /// <returns>A new CreateEffectAfterTimeModel instance.</returns>
    public static CreateEffectAfterTimeModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CreateEffectAfterTimeModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CreateEffectAfterTimeModel construction.</param>
    /// <returns>A new CreateEffectAfterTimeModel instance constructed using the given arguments.</returns>
    public static CreateEffectAfterTimeModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CreateEffectAfterTimeModel.
    /// </summary>
    public class Args : ModelArgs<CreateEffectAfterTimeModel>
    {
        public EffectModel effectModel { get; set; } = null;
        public float lifespan { get; set; } = 0f;
        /// <summary>
        /// Not a constructor input. It is set on the model afterwards, and only when it is
        /// non-zero.
        /// </summary>
        public int lifespanFrames { get; set; } = 0;
        public bool useRoundTime { get; set; } = false;

        /// <summary>
        /// Conversion to CreateEffectAfterTimeModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CreateEffectAfterTimeModel(Args args)
        {
            // useRoundTime is passed with lifespan to the constructor; lifespanFrames is kept out
            // of this call.
            CreateEffectAfterTimeModel createEffectAfterTimeModel =
                new CreateEffectAfterTimeModel(args.name, args.effectModel, args.lifespan, args.useRoundTime);

            // A frame count of 0 is treated as unset. For example, lifespan 1.5 with
            // lifespanFrames 0 keeps the constructor's frames, while lifespanFrames 90 overwrites
            // them.
            if (args.lifespanFrames != 0)
                createEffectAfterTimeModel.lifespanFrames = args.lifespanFrames;

            // Runs after the optional frame override, so the hook sees the model's final timing
            // values.
            args.OnCreate(createEffectAfterTimeModel);

            return createEffectAfterTimeModel;
        }
    }
}
