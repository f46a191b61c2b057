/*
 * Builds a HealOnTowerSellActionModel from Args with a single constructor call that takes every
 * argument, then passes the model to OnCreate. Nothing is assigned conditionally.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealOnTowerSellActionModelExt
{
    public static HealOnTowerSellActionModel Create() => new Args();

    public static HealOnTowerSellActionModel Create(Args args) => args;

    public class Args : ModelArgs<HealOnTowerSellActionModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int healAmount { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float healPercentForHighestTier { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: new PrefabReference { guidRef = "" })
        /// </summary>
        public PrefabReference effectAtTower { get; set; } = new() { guidRef = "" };

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator HealOnTowerSellActionModel(Args args)
        {
            // The constructor takes actionId second, before healAmount, which is not the property
            // order. effectAtTower defaults to a new PrefabReference created for each Args
            // instance, so two Args objects never share one default reference.
            var model = new HealOnTowerSellActionModel(args.name, args.actionId, args.healAmount,
                args.healPercentForHighestTier, args.effectAtTower);
            args.OnCreate(model);
            return model;
        }
    }
}
