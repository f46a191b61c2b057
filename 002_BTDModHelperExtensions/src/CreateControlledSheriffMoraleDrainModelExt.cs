/*
 * Builds a ControlledSheriffMoraleDrainModel from an Args object whose properties all default to
 * zero. Both Create overloads and a direct assignment of Args where the model is expected go
 * through the same implicit conversion, so they produce the same result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledSheriffMoraleDrainModel.
/// </summary>
public static class CreateControlledSheriffMoraleDrainModelExt
{
    /// <summary>
    /// Creates a new ControlledSheriffMoraleDrainModel instance.
    /// </summary>
    /// <returns>A new ControlledSheriffMoraleDrainModel instance.</returns>
    public static ControlledSheriffMoraleDrainModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledSheriffMoraleDrainModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledSheriffMoraleDrainModel construction.</param>
    /// <returns>A new ControlledSheriffMoraleDrainModel instance constructed using the given arguments.</returns>
    public static ControlledSheriffMoraleDrainModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledSheriffMoraleDrainModel.
    /// </summary>
    public class Args : ModelArgs<ControlledSheriffMoraleDrainModel>
    {
        public float drainAmount { get; set; } = 0f;
        public float drainRate { get; set; } = 0f;
        /// <summary>
        /// Zero doubles as "not set": only a non-zero drainRateFrames is copied onto the model
        /// after construction, so asking for exactly 0 frames leaves whatever value the constructor
        /// gave that field.
        /// </summary>
        public int drainRateFrames { get; set; } = 0;

        /// <summary>
        /// Conversion to ControlledSheriffMoraleDrainModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledSheriffMoraleDrainModel(Args args)
        {
            ControlledSheriffMoraleDrainModel controlledSheriffMoraleDrainModel =
                new ControlledSheriffMoraleDrainModel(args.name, args.drainAmount, args.drainRate);

            if (args.drainRateFrames != 0)
                controlledSheriffMoraleDrainModel.drainRateFrames = args.drainRateFrames;

            // The hook runs last, after the optional frame count, so it sees the finished model
            // before it is returned; each conversion makes a new model, so converting one Args
            // twice yields two separate instances.
            args.OnCreate(controlledSheriffMoraleDrainModel);

            return controlledSheriffMoraleDrainModel;
        }
    }
}
