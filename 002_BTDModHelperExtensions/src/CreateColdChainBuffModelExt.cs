/*
 * Builds a ColdChainBuffModel from an array of bloon type names and an optional mutator. The
 * Create overloads return an Args, and the implicit operator performs the construction at that
 * return. The string array is converted to an Il2CppStringArray for the constructor. The mutator
 * is assigned afterwards only when one was supplied, and then OnCreate from the base is called.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

// ReSharper disable CheckNamespace
// ReSharper disable BuiltInTypeReferenceStyle
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantUsingDirective

#pragma warning disable CS0108, CS0114, CS8618
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for ColdChainBuffModel
/// </summary>
public static class CreateColdChainBuffModelExt
{
    /// <summary>
    /// Create a ColdChainBuffModel with default Args
    /// </summary>
    /// <returns>The created ColdChainBuffModel</returns>
    public static ColdChainBuffModel Create() => new Args();

    /// <summary>
    /// Create a ColdChainBuffModel with the supplied Args
    /// </summary>
    /// <param name="args">Create the ColdChainBuffModel using these Args</param>
    /// <returns>The created ColdChainBuffModel</returns>
    public static ColdChainBuffModel Create(Args args) => args;

    /// <summary>
    /// Args class which mirrors the constructor for ColdChainBuffModel but with default values
    /// </summary>
    public class Args : ModelArgs<ColdChainBuffModel>
    {
        /// <inheritdoc cref="ColdChainBuffModel.bloonTypes"/>
        public string[] bloonTypes { get; set; } = null!;
        /// <inheritdoc cref="ColdChainBuffModel.coldChainBuffMutator"/>
        public ColdChainBuffModel.ColdChainBuffMutator coldChainBuffMutator { get; set; } = null!;

        /// <summary>
        /// Converts these Args to a ColdChainBuffModel
        /// </summary>
        /// <param name="args">The Args to convert</param>
        public static implicit operator ColdChainBuffModel(Args args)
        {
            // The managed string[] is explicitly cast to an Il2CppStringArray, the Il2CppInterop
            // array type the constructor takes. bloonTypes defaults to null.
            ColdChainBuffModel model = new ColdChainBuffModel(args.name, (Il2CppStringArray) args.bloonTypes);
            // The mutator is written only when it is non-null, so leaving it unset keeps whatever
            // the constructor stored.
            if (args.coldChainBuffMutator != null)
                model.coldChainBuffMutator = args.coldChainBuffMutator;
            // OnCreate is called after the optional mutator assignment.
            args.OnCreate(model);
            return model;
        }
    }
}
