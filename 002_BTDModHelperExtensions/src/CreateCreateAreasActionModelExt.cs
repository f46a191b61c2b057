/*
 * Builds a CreateAreasActionModel from a name and an array of area names, assigning saveId
 * afterwards and then running the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CreateAreasActionModel.
/// </summary>
public static class CreateCreateAreasActionModelExt
{
    /// <summary>
    /// Creates a new CreateAreasActionModel instance.
    /// </summary>
    /// <returns>A new CreateAreasActionModel instance.</returns>
    public static CreateAreasActionModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CreateAreasActionModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CreateAreasActionModel construction.</param>
    /// <returns>A new CreateAreasActionModel instance constructed using the given arguments.</returns>
    public static CreateAreasActionModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CreateAreasActionModel.
    /// </summary>
    public class Args : ModelArgs<CreateAreasActionModel>
    {
        /// <summary>
        /// The array defaults to null and is passed to the constructor without a copy or check in
        /// this builder.
        /// </summary>
        public string[] areaNames { get; set; } = null;
        public string saveId { get; set; } = "";

        /// <summary>
        /// Conversion to CreateAreasActionModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CreateAreasActionModel(Args args)
        {
            // saveId is not a constructor argument, so only name and areaNames are passed here.
            CreateAreasActionModel createAreasActionModel =
                new CreateAreasActionModel(args.name, args.areaNames);

            // The property default is not null, so saveId is always assigned unless a caller sets
            // it to null explicitly.
            if (args.saveId != null)
                createAreasActionModel.saveId = args.saveId;

            // The hook receives the model after saveId is in place, just before it is returned.
            args.OnCreate(createAreasActionModel);

            return createAreasActionModel;
        }
    }
}
