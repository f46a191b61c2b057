/*
 * Builds a MushroomGrottoSubLightModel. The implicit conversion passes name, position,
 * activatedRadius and cost to the constructor. It then writes costMultiplier only when non-zero,
 * and hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMushroomGrottoSubLightModelExt
{
    public static MushroomGrottoSubLightModel Create()
    {
        return new Args();
    }

    public static MushroomGrottoSubLightModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MushroomGrottoSubLightModel>
    {
        public Vector2 position { get; set; } = new();
        public float activatedRadius { get; set; } = 0;
        public int cost { get; set; } = 0;
        public float costMultiplier { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MushroomGrottoSubLightModel(Args args)
        {
            // Unlike the main light, there is no starting radius or required sub-light count here.
            var result = new MushroomGrottoSubLightModel(
                args.name,
                args.position,
                args.activatedRadius,
                args.cost
            );
            // A zero costMultiplier is skipped and the constructor's value stays.
            if (args.costMultiplier != default)
                result.costMultiplier = args.costMultiplier;
            args.OnCreate(result);
            return result;
        }
    }
}
