/*
 * Builds a CoopPlayerIndicatorModel around a single display model, applying the name afterwards
 * and then running the shared post-creation hook.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Map;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of CoopPlayerIndicatorModel.
/// </summary>
public static class CreateCoopPlayerIndicatorModelExt
{
    /// <summary>
    /// Creates a new CoopPlayerIndicatorModel instance.
    /// </summary>
    /// <returns>A new CoopPlayerIndicatorModel instance.</returns>
    public static CoopPlayerIndicatorModel
        Create() => new Args();

    /// <summary>
    /// Creates a new CoopPlayerIndicatorModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the CoopPlayerIndicatorModel construction.</param>
    /// <returns>A new CoopPlayerIndicatorModel instance constructed using the given arguments.</returns>
    public static CoopPlayerIndicatorModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of CoopPlayerIndicatorModel.
    /// </summary>
    public class Args : ModelArgs<CoopPlayerIndicatorModel>
    {
        /// <summary>
        /// This is the only constructor input. It defaults to null and is forwarded without a
        /// check, so callers normally set it.
        /// </summary>
        public DisplayModel displayModel { get; set; } = null;

        /// <summary>
        /// Conversion to CoopPlayerIndicatorModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator CoopPlayerIndicatorModel(Args args)
        {
            CoopPlayerIndicatorModel coopPlayerIndicatorModel =
                new CoopPlayerIndicatorModel(args.displayModel);

            // The name is not passed to this constructor, so it is written afterwards, and only
            // when it is non-null.
            if (args.name != null)
                coopPlayerIndicatorModel.name = args.name;

            // Runs after the optional name is applied, so the hook works on the finished indicator
            // model.
            args.OnCreate(coopPlayerIndicatorModel);

            return coopPlayerIndicatorModel;
        }
    }
}
