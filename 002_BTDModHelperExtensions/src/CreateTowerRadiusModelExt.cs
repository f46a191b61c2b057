/*
 * Builds a TowerRadiusModel that carries only its name; the implicit conversion constructs it and
 * then runs OnCreate, and both Create overloads go through that conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerRadiusModelExt
{
    public class Args : ModelArgs<TowerRadiusModel>
    {
        public static implicit operator TowerRadiusModel(Args args)
        {
            var model = new TowerRadiusModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerRadiusModel Create() => new Args();
    public static TowerRadiusModel Create(Args args) => args;
}
