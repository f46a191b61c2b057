/*
 * Builds an UpgradeCostModModel from a name, amountReduced, percentageReduced and upgradeName.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradeCostModModels.
/// Args class is CreateUpgradeCostModModelExt.Args.
/// </summary>
public static class CreateUpgradeCostModModelExt
{
    public static UpgradeCostModModel Create() => new Args();

    public static UpgradeCostModModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradeCostModModel>
    {
        public int amountReduced { get; set; } = 0;
        public float percentageReduced { get; set; } = 0;
        public string upgradeName { get; set; } = "";

        public static implicit operator UpgradeCostModModel(Args args)
        {
            // All four values go to the constructor unchanged, with no overrides after
            // construction. Create() therefore passes zeros and the default upgradeName, and
            // OnCreate then sees the finished model.
            var model = new UpgradeCostModModel(
                args.name, args.amountReduced, args.percentageReduced, args.upgradeName);
            args.OnCreate(model);
            return model;
        }
    }
}
