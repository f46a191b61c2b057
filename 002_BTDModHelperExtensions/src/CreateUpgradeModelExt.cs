/*
 * Builds an UpgradeModel from a name, cost, xpCost, icon, path, tier, locked value, confirmation
 * and localizedNameOverride. All nine go to the constructor in that order.
 */
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradeModels.
/// Args class is CreateUpgradeModelExt.Args.
/// </summary>
public static class CreateUpgradeModelExt
{
    public static UpgradeModel Create() => new Args();

    public static UpgradeModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradeModel>
    {
        public int cost { get; set; } = 0;
        public int xpCost { get; set; } = 0;
        /// <summary>
        /// The initializer runs for each Args instance, so each Args gets its own SpriteReference
        /// object rather than sharing one.
        /// </summary>
        public SpriteReference icon { get; set; } = new SpriteReference { guidRef = "" };
        public int path { get; set; } = 0;
        public int tier { get; set; } = 0;
        public int locked { get; set; } = 0;
        public string confirmation { get; set; } = "";
        public string localizedNameOverride { get; set; } = "";

        public static implicit operator UpgradeModel(Args args)
        {
            // No value is applied after construction, so every default is passed as given.
            var model = new UpgradeModel(
                args.name, args.cost, args.xpCost, args.icon, args.path, args.tier, args.locked,
                args.confirmation, args.localizedNameOverride);
            args.OnCreate(model);
            return model;
        }
    }
}
