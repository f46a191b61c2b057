/*
 * Builds a ChimpsModModel whose only input is the name inherited from ModelArgs, because this Args
 * declares no fields of its own. Both Create overloads rely on the implicit operator, which runs
 * when an Args is returned as the model type.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ChimpsModModel
/// </summary>
public static class CreateChimpsModModelExt
{
    /// <summary>
    /// Create a ChimpsModModel with default Args
    /// </summary>
    /// <returns>The created ChimpsModModel</returns>
    public static ChimpsModModel Create() => new Args();

    /// <summary>
    /// Create a ChimpsModModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ChimpsModModel using these Args</param>
    /// <returns>The created ChimpsModModel</returns>
    public static ChimpsModModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ChimpsModModel but with default values
    /// </summary>
    public class Args : ModelArgs<ChimpsModModel>
    {

        /// <summary>
        /// Converts these Args to a ChimpsModModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ChimpsModModel(Args args)
        {
            // Only the name reaches the constructor. A null args throws here at the member access.
            ChimpsModModel model = new ChimpsModModel(args.name);
            // The base class's OnCreate gets the model after construction and before it is
            // returned.
            args.OnCreate(model);
            return model;
        }
    }
}
