/*
 * Builds a SpawnPowerAtLocationModel from a power id, enable options and a location. This
 * constructor takes no name, so the name is copied on afterward, and then OnCreate is called.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Data.Behaviors.Simulations;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnPowerAtLocationModelExt
{
    /// <summary>
    /// Create a SpawnPowerAtLocationModel^
    /// </summary>
    public static SpawnPowerAtLocationModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnPowerAtLocationModel with the args^
    /// </summary>
    public static SpawnPowerAtLocationModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnPowerAtLocationModel>
    {
        public string powerId { get; set; } = "";
        /// <summary>
        /// enableOptions defaults to null and is passed to the constructor as is.
        /// </summary>
        public EnableOptions enableOptions { get; set; } = null!;
        public Vector2 location { get; set; } = default(Vector2);

        public static implicit operator SpawnPowerAtLocationModel(Args args)
        {
            var model = new SpawnPowerAtLocationModel(
                powerId: args.powerId,
                enableOptions: args.enableOptions,
                location: args.location);
            // The null! here is just null, so a null name leaves the model's name as the
            // constructor set it.
            if (args.name != null!) model.name = args.name;

            args.OnCreate(model);

            return model;
        }
    }
}
