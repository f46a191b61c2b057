/*
 * Builds a MushroomGrottoSubLightModel from position, activatedRadius and cost through its
 * constructor. It then sets costMultiplier through the MapGizmoBehaviorModel base type when that
 * value is non-zero, and calls OnCreate last.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Gizmos;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMushroomGrottoSubLightModelExt
{
    public static MushroomGrottoSubLightModel
        Create() => new Args();

    public static MushroomGrottoSubLightModel
        Create(Args args) => args;

    public class Args : ModelArgs<MushroomGrottoSubLightModel>
    {
        public Vector2 position { get; set; }
        public float activatedRadius { get; set; } = 0;
        public int cost { get; set; } = 0;
        /// <summary>
        /// The default 0 means the conversion skips the write and the model keeps the constructor's
        /// multiplier.
        /// </summary>
        public float costMultiplier { get; set; } = 0;
        public static 
            implicit operator
                MushroomGrottoSubLightModel(
                    Args args)
        {
            var output = new MushroomGrottoSubLightModel(
                args.name,
                args.position, 
                args.activatedRadius,
                args.cost
            );
            if(args.costMultiplier != 0)
                ((MapGizmoBehaviorModel)output).costMultiplier = args.costMultiplier;
            // Runs after the multiplier write, so OnCreate sees it.
            args.OnCreate(output);
            return output;
        }
    }
}
