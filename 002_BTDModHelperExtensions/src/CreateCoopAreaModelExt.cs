/*
 * Builds a CoopAreaModel from an index, an outline polygon, optional hole polygons and a marker
 * point, assigning the name after construction and then running the shared hook.
 */
using Il2CppAssets.Scripts.Models.Map;
using Il2CppAssets.Scripts.Simulation.SMath;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CoopAreaModel.
/// </summary>
public static class CreateCoopAreaModelExt
{
    /// <summary>
    /// Creates a new CoopAreaModel instance.
    /// </summary>
    /// <returns>A new CoopAreaModel instance.</returns>
    public static CoopAreaModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CoopAreaModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CoopAreaModel construction.</param>
    /// <returns>A new CoopAreaModel instance constructed using the given arguments.</returns>
    public static CoopAreaModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CoopAreaModel.
    /// </summary>
    public class Args : ModelArgs<CoopAreaModel>
    {
        public int areaIndex { get; set; } = 0;
        public Vector2 marker { get; set; } = new Vector2();
        public Polygon polygon { get; set; } = null;
        public Polygon[] holes { get; set; } = null;

        /// <summary>
        /// Conversion to CoopAreaModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CoopAreaModel(Args args)
        {
            // The constructor order is areaIndex, polygon, holes, marker, which differs from the
            // order the properties are declared in. Setting them by name avoids mixing them up;
            // take care to keep this call aligned when editing it.
            CoopAreaModel coopAreaModel =
                new CoopAreaModel(args.areaIndex, args.polygon, args.holes, args.marker);

            // name is not a constructor parameter for this model, so it is applied only when the
            // caller has set a non-null value.
            if (args.name != null)
                coopAreaModel.name = args.name;

            // The hook is called once the name is in place, just before the model is returned.
            args.OnCreate(coopAreaModel);

            return coopAreaModel;
        }
    }
}
