/*
 * Builds a TowerSellModel; the conversion passes multiplier, additional and charges to the
 * constructor and then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerSellModelExt
{
    public class Args : ModelArgs<TowerSellModel>
    {
        /// <summary>
        /// Declared first here but passed last to the constructor, after multiplier and additional.
        /// </summary>
        public int charges { get; set; }
        public float multiplier { get; set; }
        public float additional { get; set; }

        public static implicit operator TowerSellModel(Args args)
        {
            var model = new TowerSellModel(args.name, args.multiplier, args.additional, args.charges);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerSellModel Create() => new Args();
    public static TowerSellModel Create(Args args) => args;
}
