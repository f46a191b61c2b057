/*
 * Builds a ControlledStaminaDrainZoneModel from an int amount, a float rate and two flags. An
 * optional frame count is applied after construction, and the shared hook runs on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledStaminaDrainZoneModel.
/// </summary>
public static class CreateControlledStaminaDrainZoneModelExt
{
    /// <summary>
    /// Creates a new ControlledStaminaDrainZoneModel instance.
    /// </summary>
    /// <returns>A new ControlledStaminaDrainZoneModel instance.</returns>
    public static ControlledStaminaDrainZoneModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledStaminaDrainZoneModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledStaminaDrainZoneModel construction.</param>
    /// <returns>A new ControlledStaminaDrainZoneModel instance constructed using the given arguments.</returns>
    public static ControlledStaminaDrainZoneModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledStaminaDrainZoneModel.
    /// </summary>
    public class Args : ModelArgs<ControlledStaminaDrainZoneModel>
    {
        /// <summary>
        /// drainAmount is an int here, unlike the float amount in the sheriff morale builders. The
        /// constructor takes amount, rate, affectSelf and affectOthers in that order.
        /// </summary>
        public int drainAmount { get; set; } = 0;
        public float drainRate { get; set; } = 0f;
        public int drainRateFrames { get; set; } = 0;
        public bool affectSelf { get; set; } = false;
        public bool affectOthers { get; set; } = false;

        /// <summary>
        /// Conversion to ControlledStaminaDrainZoneModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledStaminaDrainZoneModel(Args args)
        {
            ControlledStaminaDrainZoneModel controlledStaminaDrainZoneModel =
                new ControlledStaminaDrainZoneModel(args.name, args.drainAmount, args.drainRate, args.affectSelf, args.affectOthers);

            // Zero means "leave alone": the frame count is written only when non-zero. So
            // drainRateFrames 0 keeps the constructor's value, while 60 replaces it.
            if (args.drainRateFrames != 0)
                controlledStaminaDrainZoneModel.drainRateFrames = args.drainRateFrames;

            // Runs after the optional frame count so the hook sees the final values before the
            // model is returned.
            args.OnCreate(controlledStaminaDrainZoneModel);

            return controlledStaminaDrainZoneModel;
        }
    }
}
