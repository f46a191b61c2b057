/*
 * Builds a ZephyrSenseToggleModel, whose constructor takes only a name. Args adds no properties,
 * and converting it calls that constructor, passes the model to OnCreate and returns it.
 */
using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for ZephyrSenseToggleModel
/// </summary>
public static class CreateZephyrSenseToggleModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.ZephyrSenseToggleModel Create()
    {
        return new CreateZephyrSenseToggleModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.ZephyrSenseToggleModel Create(CreateZephyrSenseToggleModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.ZephyrSenseToggleModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.ZephyrSenseToggleModel(Args args)
        {
            // name is the only value supplied, so anything else about the model is set by its
            // constructor or by OnCreate.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.ZephyrSenseToggleModel(
                args.name);

            args.OnCreate(instance);
            return instance;
        }
    }
}
