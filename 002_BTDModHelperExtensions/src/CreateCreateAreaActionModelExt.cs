/*
 * Builds a CreateAreaActionModel from a name and an area name, then assigns saveId and runs the
 * shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CreateAreaActionModel.
/// </summary>
public static class CreateCreateAreaActionModelExt
{
    /// <summary>
    /// Creates a new CreateAreaActionModel instance.
    /// </summary>
    /// <returns>A new CreateAreaActionModel instance.</returns>
    public static CreateAreaActionModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CreateAreaActionModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CreateAreaActionModel construction.</param>
    /// <returns>A new CreateAreaActionModel instance constructed using the given arguments.</returns>
    public static CreateAreaActionModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CreateAreaActionModel.
    /// </summary>
    public class Args : ModelArgs<CreateAreaActionModel>
    {
        public string areaName { get; set; } = "";
        public string saveId { get; set; } = "";

        /// <summary>
        /// Conversion to CreateAreaActionModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CreateAreaActionModel(Args args)
        {
            // The constructor takes only name and areaName, so saveId has to be written onto the
            // model afterwards.
            CreateAreaActionModel createAreaActionModel =
                new CreateAreaActionModel(args.name, args.areaName);

            // Only a null saveId skips this step. The property's default is not null, so the
            // assignment runs unless the caller sets saveId to null.
            if (args.saveId != null)
                createAreaActionModel.saveId = args.saveId;

            // Runs after saveId is written, so the hook sees the final action model.
            args.OnCreate(createAreaActionModel);

            return createAreaActionModel;
        }
    }
}
