/*
 * Builds a CheckTempleCanFireModel from the inherited name alone. Each implicit conversion of an
 * Args constructs a new model and runs OnCreate on it, so converting one Args twice yields two
 * models.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCheckTempleCanFireModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckTempleCanFireModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckTempleCanFireModel Create(this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckTempleCanFireModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckTempleCanFireModel(
            Args args)
        {
            var model = new Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors.CheckTempleCanFireModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
