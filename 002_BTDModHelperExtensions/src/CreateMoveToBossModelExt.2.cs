using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds a MoveToBossModel; all four values go straight to the constructor.
/// </summary>
public static class CreateMoveToBossModelExt
{
    /// <summary>
    ///     Create an Il2Cpp <see cref="MoveToBossModel" /> from scratch using normal C# named arguments
    /// </summary>
    public static MoveToBossModel Create() => new Args();

    /// <summary>
    ///     Create an Il2Cpp <see cref="MoveToBossModel" /> based on an existing one
    ///     and modified with the given arguments
    /// </summary>
    public static MoveToBossModel Create(Args args) => args;

    public class Args : ModelArgs<MoveToBossModel>
    {
        // Initialize parameters to default values
        // Include all C# reference type parameters (strings and models)

        public float speedMultiplier { get; set; } = 0;
        /// <summary>
        /// offsetMin and offsetMax are passed as given; nothing here checks that min is at most
        /// max.
        /// </summary>
        public float offsetMin { get; set; } = 0;
        public float offsetMax { get; set; } = 0;
        public static implicit operator MoveToBossModel(Args args)
        {
            var output = new MoveToBossModel(
                args.name,
                args.speedMultiplier,
                args.offsetMin,
                args.offsetMax
            );
            // Runs the shared hook once construction is done.
            args.OnCreate(output);
            return output;
        }
    }
}
