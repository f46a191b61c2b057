/*
 * Builds an UpgradePathModel from a tower string and an upgrade string.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates UpgradePathModels.
/// Args class is CreateUpgradePathModelExt.Args.
/// </summary>
public static class CreateUpgradePathModelExt
{
    public static UpgradePathModel Create() => new Args();

    public static UpgradePathModel Create(Args args) => args;

    public class Args : ModelArgs<UpgradePathModel>
    {
        public string tower { get; set; } = "";
        public string upgrade { get; set; } = "";

        public static implicit operator UpgradePathModel(Args args)
        {
            // The constructor takes upgrade first and tower second, the reverse of the property
            // order, so swapping them would put each string in the other slot. name is set
            // afterwards only when non-null.
            var model = new UpgradePathModel(
                args.upgrade, args.tower);
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
