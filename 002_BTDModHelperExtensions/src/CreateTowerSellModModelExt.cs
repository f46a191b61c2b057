/*
 * Builds a TowerSellModModel by passing the name, the multiplier, the additional amount and the
 * charge count to its constructor, then running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerSellModModelExt
{
    public class Args : ModelArgs<TowerSellModModel>
    {
        /// <summary>
        /// Feeds the constructor's second argument; like the other two values, it defaults to 0.
        /// </summary>
        public float mutltiplier { get; set; }
        public float additional { get; set; }
        public int charges { get; set; }

        public static implicit operator TowerSellModModel(Args args)
        {
            var model = new TowerSellModModel(args.name, args.mutltiplier, args.additional, args.charges);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerSellModModel Create() => new Args();
    public static TowerSellModModel Create(Args args) => args;
}
