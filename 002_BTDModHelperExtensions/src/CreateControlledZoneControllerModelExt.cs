/*
 * Builds a ControlledZoneControllerModel from a zone id, an array of child models, a lifespan and
 * two optional effects. The values go positionally into the constructor, then lifespanFrames is
 * applied only if non-zero, and finally the shared OnCreate hook sees the finished model.
 * Reference-typed inputs default to null and are forwarded without checks here.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledZoneControllerModel.
/// </summary>
public static class CreateControlledZoneControllerModelExt
{
    /// <summary>
    /// Creates a new ControlledZoneControllerModel instance.
    /// </summary>
    /// <returns>A new ControlledZoneControllerModel instance.</returns>
    public static ControlledZoneControllerModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledZoneControllerModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledZoneControllerModel construction.</param>
    /// <returns>A new ControlledZoneControllerModel instance constructed using the given arguments.</returns>
    public static ControlledZoneControllerModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledZoneControllerModel.
    /// </summary>
    public class Args : ModelArgs<ControlledZoneControllerModel>
    {
        public string zoneId { get; set; } = "";
        /// <summary>
        /// The array is handed to the constructor as it is; this builder neither copies nor
        /// validates it, so the caller decides which child models the zone carries.
        /// </summary>
        public Model[] behaviors { get; set; } = null;
        public float lifespan { get; set; } = 0f;
        public int lifespanFrames { get; set; } = 0;
        public EffectModel effectOnEnable { get; set; } = null;
        public EffectModel effectOnDisable { get; set; } = null;

        /// <summary>
        /// Conversion to ControlledZoneControllerModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledZoneControllerModel(Args args)
        {
            ControlledZoneControllerModel controlledZoneControllerModel =
                new ControlledZoneControllerModel(args.name, args.zoneId, args.behaviors, args.lifespan, args.effectOnEnable, args.effectOnDisable);

            // A zero frame count counts as unset. For example, lifespan 2 with lifespanFrames 0
            // keeps the constructor's frame value, while lifespanFrames 120 overwrites it whatever
            // lifespan is.
            if (args.lifespanFrames != 0)
                controlledZoneControllerModel.lifespanFrames = args.lifespanFrames;

            args.OnCreate(controlledZoneControllerModel);

            return controlledZoneControllerModel;
        }
    }
}
