/*
 * Builds a CheckAdoraCanFireModel from nothing but the inherited name, since Args declares no
 * properties of its own. Each conversion constructs a new model and runs OnCreate on it before
 * returning it. Create() with no arguments uses a fresh Args with its default name.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckAdoraCanFireModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAdoraCanFireModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAdoraCanFireModel Create(this Args args)
    {
        return args;
    }

    public class Args
        : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAdoraCanFireModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAdoraCanFireModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckAdoraCanFireModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
