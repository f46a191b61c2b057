using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds a MultipleTrackEmissionModel.
/// </summary>
public static class CreateMultipleTrackEmissionModelExt
{
    /// <summary>
    ///     Create an Il2Cpp <see cref="MultipleTrackEmissionModel" /> from scratch using normal C# named arguments
    /// </summary>
    public static MultipleTrackEmissionModel Create() => new Args();

    /// <summary>
    ///     Create an Il2Cpp <see cref="MultipleTrackEmissionModel" /> based on an existing one
    ///     and modified with the given arguments
    /// </summary>
    public static MultipleTrackEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<MultipleTrackEmissionModel>
    {
        // Initialize parameters to default values
        // Include all C# reference type parameters (strings and models)

        public float offset { get; set; } = 0;
        /// <summary>
        /// The constructor takes count before offset, the reverse of the order the properties are
        /// declared in.
        /// </summary>
        public int count { get; set; } = 0;
        public float offsetStart { get; set; } = 0;
        public EmissionBehaviorModel[] behaviors { get; set; } = null;
        public static implicit operator MultipleTrackEmissionModel(Args args)
        {
            // Keep this argument order when editing, since both count and offset are numbers and a
            // swap would still compile.
            var output = new MultipleTrackEmissionModel(
                args.name,
                args.count,
                args.offset,
                args.behaviors
            );
            // offsetStart is not a constructor argument; it is applied only when non-zero.
            if(args.offsetStart != 0)
                output.offsetStart = args.offsetStart;
            args.OnCreate(output);
            return output;
        }
    }
}
