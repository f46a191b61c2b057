/*
 * Builds a ControlledSlowZoneModel by passing name, mutatorId and slowMultiplier straight to its
 * constructor and then running the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledSlowZoneModel.
/// </summary>
public static class CreateControlledSlowZoneModelExt
{
    /// <summary>
    /// Creates a new ControlledSlowZoneModel instance.
    /// </summary>
    /// <returns>A new ControlledSlowZoneModel instance.</returns>
    public static ControlledSlowZoneModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledSlowZoneModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledSlowZoneModel construction.</param>
    /// <returns>A new ControlledSlowZoneModel instance constructed using the given arguments.</returns>
    public static ControlledSlowZoneModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledSlowZoneModel.
    /// </summary>
    public class Args : ModelArgs<ControlledSlowZoneModel>
    {
        /// <summary>
        /// Both values go positionally into the constructor after name. No optional field is
        /// applied afterwards, so whatever these properties hold reaches the model as given,
        /// including their defaults.
        /// </summary>
        public string mutatorId { get; set; } = "";
        public float slowMultiplier { get; set; } = 0f;

        /// <summary>
        /// Conversion to ControlledSlowZoneModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledSlowZoneModel(Args args)
        {
            ControlledSlowZoneModel controlledSlowZoneModel =
                new ControlledSlowZoneModel(args.name, args.mutatorId, args.slowMultiplier);

            // The hook receives the newly built zone before it is returned, so any setup it does
            // applies to every model made here.
            args.OnCreate(controlledSlowZoneModel);

            return controlledSlowZoneModel;
        }
    }
}
