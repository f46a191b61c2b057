/*
 * Builds a WobbleMeshDisplayModel by converting an Args object holding name, min, max and time.
 * The conversion passes those four values to the constructor in that order, gives the result to
 * OnCreate and returns it. Create() does this with every float at 0.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WobbleMeshDisplayModel
/// </summary>
public static class CreateWobbleMeshDisplayModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.WobbleMeshDisplayModel Create()
    {
        return new CreateWobbleMeshDisplayModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.WobbleMeshDisplayModel Create(CreateWobbleMeshDisplayModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.WobbleMeshDisplayModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.WobbleMeshDisplayModel(Args args)
        {
            // Values are passed through unchecked, so min 2 with max 1 arrives at the constructor
            // as 2 and 1.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.WobbleMeshDisplayModel(
                args.name,
                args.min,
                args.max,
                args.time);

            // The model is handed to OnCreate only after construction, so the hook sees the final
            // values.
            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float min { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float max { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float time { get; set; } = 0f;
    }
}
