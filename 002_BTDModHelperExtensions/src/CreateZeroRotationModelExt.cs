/*
 * Builds a ZeroRotationModel from an Args object that carries only the name inherited from
 * ModelArgs. Its implicit conversion constructs the model, hands it to OnCreate and returns it.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for ZeroRotationModel
/// </summary>
public static class CreateZeroRotationModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ZeroRotationModel Create()
    {
        return new CreateZeroRotationModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ZeroRotationModel Create(CreateZeroRotationModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ZeroRotationModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ZeroRotationModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.ZeroRotationModel(
                args.name);

            // The hook gets the model after construction, and the same model is returned, so
            // changes it makes carry through to callers of Create.
            args.OnCreate(instance);
            return instance;
        }
    }
}
