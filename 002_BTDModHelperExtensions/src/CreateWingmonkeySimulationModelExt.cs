/*
 * Builds a WingmonkeySimulationModel by converting an Args object. The conversion passes name,
 * spacingX and spacingY straight to the model's constructor, hands the result to OnCreate and
 * returns it. Create() uses an Args with both spacings at 0, and Create(args) returns through the
 * same conversion.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WingmonkeySimulationModel
/// </summary>
public static class CreateWingmonkeySimulationModelExt
{
    public static Il2CppAssets.Scripts.Models.SimulationBehaviors.WingmonkeySimulationModel Create()
    {
        return new CreateWingmonkeySimulationModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.SimulationBehaviors.WingmonkeySimulationModel Create(CreateWingmonkeySimulationModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.SimulationBehaviors.WingmonkeySimulationModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.SimulationBehaviors.WingmonkeySimulationModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.SimulationBehaviors.WingmonkeySimulationModel(
                args.name,
                args.spacingX,
                args.spacingY);

            // The hook receives the fully constructed model, and that same model is returned, so
            // any change the hook makes is present in the result.
            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float spacingX { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float spacingY { get; set; } = 0f;
    }
}
