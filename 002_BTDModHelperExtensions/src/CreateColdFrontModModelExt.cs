/*
 * Builds a ColdFrontModModel from a single FreezeModel plus the name inherited from ModelArgs.
 * Both Create overloads return an Args, and the implicit operator creates the model at that
 * return. It passes both values to the constructor and then hands the result to OnCreate from the
 * base.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ColdFrontModModel
/// </summary>
public static class CreateColdFrontModModelExt
{
    /// <summary>
    /// Create a ColdFrontModModel with default Args
    /// </summary>
    /// <returns>The created ColdFrontModModel</returns>
    public static ColdFrontModModel Create() => new Args();

    /// <summary>
    /// Create a ColdFrontModModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ColdFrontModModel using these Args</param>
    /// <returns>The created ColdFrontModModel</returns>
    public static ColdFrontModModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ColdFrontModModel but with default values
    /// </summary>
    public class Args : ModelArgs<ColdFrontModModel>
    {
        /// <inheritdoc cref="FreezeModel"/>
        public FreezeModel freeze { get; set; } = null!;

        /// <summary>
        /// Converts these Args to a ColdFrontModModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ColdFrontModModel(Args args)
        {
            // freeze defaults to null and is passed to the constructor as given, with no check. A
            // null args throws at the name access.
            ColdFrontModModel model = new ColdFrontModModel(args.name, args.freeze);
            // OnCreate receives the model right after construction, since there are no fields to
            // set afterwards.
            args.OnCreate(model);
            return model;
        }
    }
}
