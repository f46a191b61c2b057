/*
 * Builds a MushroomGrottoMainLightModel. The implicit conversion passes the name, position,
 * starting and activated radii, required sub-light count and cost to the constructor. It then
 * writes costMultiplier only when non-zero, and hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMushroomGrottoMainLightModelExt
{
    public static MushroomGrottoMainLightModel Create()
    {
        return new Args();
    }

    public static MushroomGrottoMainLightModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MushroomGrottoMainLightModel>
    {
        public Vector2 position { get; set; } = new();
        public float startingRadius { get; set; } = 0;
        public float activatedRadius { get; set; } = 0;
        public int requiredSubLightsCount { get; set; } = 0;
        public int cost { get; set; } = 0;
        public float costMultiplier { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MushroomGrottoMainLightModel(Args args)
        {
            // costMultiplier is not a constructor parameter, so it can only be applied afterward.
            var result = new MushroomGrottoMainLightModel(
                args.name,
                args.position,
                args.startingRadius,
                args.activatedRadius,
                args.requiredSubLightsCount,
                args.cost
            );
            // A costMultiplier of 0 is skipped, keeping the constructor's value; 1.5 writes 1.5.
            if (args.costMultiplier != default)
                result.costMultiplier = args.costMultiplier;
            args.OnCreate(result);
            return result;
        }
    }
}
