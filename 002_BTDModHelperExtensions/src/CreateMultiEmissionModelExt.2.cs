using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds a MultiEmissionModel from a secondary projectile and emission behaviours.
/// </summary>
public static class CreateMultiEmissionModelExt
{
    /// <summary>
    ///     Create an Il2Cpp <see cref="MultiEmissionModel" /> from scratch using normal C# named arguments
    /// </summary>
    public static MultiEmissionModel Create() => new Args();

    /// <summary>
    ///     Create an Il2Cpp <see cref="MultiEmissionModel" /> based on an existing one
    ///     and modified with the given arguments
    /// </summary>
    public static MultiEmissionModel Create(Args args) => args;

    public class Args : ModelArgs<MultiEmissionModel>
    {
        // Initialize parameters to default values
        // Include all C# reference type parameters (strings and models)

        public ProjectileModel secondaryProjectileModel { get; set; } = null;
        /// <summary>
        /// Null by default and handed to the constructor as is, so the model receives null unless
        /// behaviours are set.
        /// </summary>
        public EmissionBehaviorModel[] behaviors { get; set; } = null;
        public static implicit operator MultiEmissionModel(Args args)
        {
            // Both reference arguments are passed through without null checks.
            var output = new MultiEmissionModel(
                args.name, 
                args.secondaryProjectileModel,
                args.behaviors
            );
            args.OnCreate(output);
            return output;
        }
    }
}
