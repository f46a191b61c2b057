/*
 * Builds a MushroomGrottoMainLightModel. Position, both radii, requiredSubLightsCount and cost go
 * to the constructor, costMultiplier is written afterwards through the MapGizmoBehaviorModel base
 * type, and OnCreate runs last.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMushroomGrottoMainLightModelExt
{
    public static MushroomGrottoMainLightModel
        Create() => new Args();

    public static MushroomGrottoMainLightModel
        Create(Args args) => args;

    public class Args : ModelArgs<MushroomGrottoMainLightModel>
    {
        /// <summary>
        /// Has no initializer, so it starts as the default value of its struct type.
        /// </summary>
        public Vector2 position { get; set; }
        public float startingRadius { get; set; } = 0;
        public float activatedRadius { get; set; } = 0;
        public int requiredSubLightsCount { get; set; } = 0;
        public int cost { get; set; } = 0;
        public float costMultiplier { get; set; } = 0;
        public static 
            implicit operator
                MushroomGrottoMainLightModel(
                    Args args)
        {
            var output = new MushroomGrottoMainLightModel(
                args.name,
                args.position, 
                args.startingRadius,
                args.activatedRadius,
                args.requiredSubLightsCount,
                args.cost
            );
            // costMultiplier is not a constructor argument, so this is the only place it is set. A
            // value of zero leaves the constructor's multiplier in place, while 1.5 replaces it.
            if(args.costMultiplier != 0)
                ((MapGizmoBehaviorModel)output).costMultiplier = args.costMultiplier;
            args.OnCreate(output);
            return output;
        }
    }
}
