/*
 * Builds an UpgradeCostModModel from a mutable Args object. Both Create overloads end in the
 * implicit conversion, which passes name, amountReduced, percentageReduced and upgradeName to the
 * game constructor in that order, then hands the model to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUpgradeCostModModelExt
{
    /// <summary>
    /// With no arguments, a fresh Args converts with both amountReduced and percentageReduced at 0.
    /// </summary>
    public static UpgradeCostModModel Create() => new CreateUpgradeCostModModelExt.Args();
    public static UpgradeCostModModel Create(CreateUpgradeCostModModelExt.Args args) => args;
    public class Args : ModelArgs<UpgradeCostModModel>
    {
        public static implicit operator UpgradeCostModModel(Args args)
        {
            var result = new UpgradeCostModModel(
                args.name,
                args.amountReduced,
                args.percentageReduced,
                args.upgradeName
                );
            args.OnCreate(result);
            return result;
        }
            
        public int amountReduced { get; set; } = 0;

        public float percentageReduced { get; set; } = 0;

        public string upgradeName { get; set; } = "";
    }
}
