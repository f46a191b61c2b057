/*
 * Turns an Args object with zero defaults into a ControlledSheriffMoraleFillModel through one
 * implicit conversion, which both Create overloads share.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledSheriffMoraleFillModel.
/// </summary>
public static class CreateControlledSheriffMoraleFillModelExt
{
    /// <summary>
    /// Creates a new ControlledSheriffMoraleFillModel instance.
    /// </summary>
    /// <returns>A new ControlledSheriffMoraleFillModel instance.</returns>
    public static ControlledSheriffMoraleFillModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledSheriffMoraleFillModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledSheriffMoraleFillModel construction.</param>
    /// <returns>A new ControlledSheriffMoraleFillModel instance constructed using the given arguments.</returns>
    public static ControlledSheriffMoraleFillModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledSheriffMoraleFillModel.
    /// </summary>
    public class Args : ModelArgs<ControlledSheriffMoraleFillModel>
    {
        public float fillAmount { get; set; } = 0f;
        public float fillRate { get; set; } = 0f;
        public int fillRateFrames { get; set; } = 0;

        /// <summary>
        /// Conversion to ControlledSheriffMoraleFillModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledSheriffMoraleFillModel(Args args)
        {
            // Only name, fillAmount and fillRate are constructor inputs; fillRateFrames is handled
            // afterwards and never reaches the constructor.
            ControlledSheriffMoraleFillModel controlledSheriffMoraleFillModel =
                new ControlledSheriffMoraleFillModel(args.name, args.fillAmount, args.fillRate);

            // A fillRateFrames of 0 is treated as unset and skipped. For example, 30 overwrites
            // the model's field, but 0 leaves the value set during construction rather than
            // forcing it to zero.
            if (args.fillRateFrames != 0)
                controlledSheriffMoraleFillModel.fillRateFrames = args.fillRateFrames;

            // Called after the optional field is written, so the shared hook works on the complete
            // model that is then returned.
            args.OnCreate(controlledSheriffMoraleFillModel);

            return controlledSheriffMoraleFillModel;
        }
    }
}
