/*
 * Builds a TowerXpModModel from a name and a single multiplier through the Args conversion, which
 * calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerXpModModelExt
{
    public class Args : ModelArgs<TowerXpModModel>
    {
        /// <summary>
        /// Defaults to 0 and is not validated here.
        /// </summary>
        public float multiplier { get; set; }

        public static implicit operator TowerXpModModel(Args args)
        {
            var model = new TowerXpModModel(args.name, args.multiplier);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerXpModModel Create() => new Args();
    public static TowerXpModModel Create(Args args) => args;
}
