/*
 * Turns an Args bag into a game UpgradeModel. Create() uses every default and Create(args) uses
 * the caller's values. Both go through the implicit operator, which calls the nine-argument
 * constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUpgradeModelExt
{
    public static UpgradeModel Create() => new CreateUpgradeModelExt.Args();
    public static UpgradeModel Create(CreateUpgradeModelExt.Args args) => args;
    public class Args : ModelArgs<UpgradeModel>
    {
        public static implicit operator UpgradeModel(Args args)
        {
            // The mapping follows this argument order, not the order the properties are declared
            // in: name, cost, xpCost, icon, path, tier, locked, confirmation,
            // localizedNameOverride.
            var result = new UpgradeModel(
                args.name,
                args.cost,
                args.xpCost,
                args.icon,
                args.path,
                args.tier,
                args.locked,
                args.confirmation,
                args.localizedNameOverride
                );
            args.OnCreate(result);
            return result;
        }
            
        public int cost { get; set; } = 0;

        public int xpCost { get; set; } = 0;

        /// <summary>
        /// The initializer runs once per Args instance, so each builder gets its own
        /// SpriteReference rather than sharing one.
        /// </summary>
        public SpriteReference icon { get; set; } = new()
        {
            guidRef = "",
        };

        public int path { get; set; } = 0;

        public int tier { get; set; } = 0;
            
        public int locked { get; set; } = 0;
            
        public string confirmation { get; set; } = "";
            
        public string localizedNameOverride { get; set; } = "";
    }
}
