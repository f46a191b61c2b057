/*
 * Builds a MultiEmissionModel: the implicit conversion hands name, secondaryProjectileModel and
 * behaviors to the constructor, then passes the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultiEmissionModelExt
{
    public static MultiEmissionModel Create()
    {
        return new Args();
    }

    public static MultiEmissionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MultiEmissionModel>
    {
        public ProjectileModel secondaryProjectileModel { get; set; } = null!;
        public EmissionBehaviorModel[] behaviors { get; set; } = null!;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MultiEmissionModel(Args args)
        {
            // Both references go in as given, so leaving either unset passes null to the
            // constructor.
            var result = new MultiEmissionModel(
                args.name,
                args.secondaryProjectileModel,
                args.behaviors
            );
            args.OnCreate(result);
            return result;
        }
    }
}
