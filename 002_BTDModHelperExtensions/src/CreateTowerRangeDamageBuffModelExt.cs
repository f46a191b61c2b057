/*
 * Builds a TowerRangeDamageBuffModel from four numbers, which the conversion hands to the
 * constructor in the order baseRange, bonusTierRange, bonusAmount, damageCap before running
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowerRangeDamageBuffModelExt
{
    public class Args : ModelArgs<TowerRangeDamageBuffModel>
    {
        /// <summary>
        /// All four values default to 0, and nothing here checks or clamps them.
        /// </summary>
        public float baseRange { get; set; }
        public float bonusTierRange { get; set; }
        public float bonusAmount { get; set; }
        public float damageCap { get; set; }

        public static implicit operator TowerRangeDamageBuffModel(Args args)
        {
            var model = new TowerRangeDamageBuffModel(args.name, args.baseRange, args.bonusTierRange,
                args.bonusAmount, args.damageCap);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static TowerRangeDamageBuffModel Create() => new Args();
    public static TowerRangeDamageBuffModel Create(Args args) => args;
}
