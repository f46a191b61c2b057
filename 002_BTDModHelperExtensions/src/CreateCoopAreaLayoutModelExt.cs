/*
 * Builds a CoopAreaLayoutModel from an array of area models and a layout type, assigning the name
 * separately and then running the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Map;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CoopAreaLayoutModel.
/// </summary>
public static class CreateCoopAreaLayoutModelExt
{
    /// <summary>
    /// Creates a new CoopAreaLayoutModel instance.
    /// </summary>
    /// <returns>A new CoopAreaLayoutModel instance.</returns>
    public static CoopAreaLayoutModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CoopAreaLayoutModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CoopAreaLayoutModel construction.</param>
    /// <returns>A new CoopAreaLayoutModel instance constructed using the given arguments.</returns>
    public static CoopAreaLayoutModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CoopAreaLayoutModel.
    /// </summary>
    public class Args : ModelArgs<CoopAreaLayoutModel>
    {
        /// <summary>
        /// Defaults to null and is passed unchanged to the constructor; entries can come from the
        /// CoopAreaModel builder.
        /// </summary>
        public CoopAreaModel[] areaModels { get; set; } = null;
        public AreaLayoutType areaLayoutType { get; set; } = default;

        /// <summary>
        /// Conversion to CoopAreaLayoutModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CoopAreaLayoutModel(Args args)
        {
            // The name is not a constructor argument here, so it is set after construction
            // instead.
            CoopAreaLayoutModel coopAreaLayoutModel =
                new CoopAreaLayoutModel(args.areaModels, args.areaLayoutType);

            // Only a non-null name is written; with null, the model keeps the name it got from
            // construction.
            if (args.name != null)
                coopAreaLayoutModel.name = args.name;

            // Runs after the name is assigned, so the hook sees the model's final name.
            args.OnCreate(coopAreaLayoutModel);

            return coopAreaLayoutModel;
        }
    }
}
