/*
 * Creates an UpgradePathModel from tower and upgrade strings, applies the name afterwards, and
 * then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Upgrades;

namespace BTD_Mod_Helper.Extensions;

public static class CreateUpgradePathModelExt
{
    public static UpgradePathModel Create() => new CreateUpgradePathModelExt.Args();
    public static UpgradePathModel Create(CreateUpgradePathModelExt.Args args) => args;
    public class Args : ModelArgs<UpgradePathModel>
    {
        public static implicit operator UpgradePathModel(Args args)
        {
            // The constructor takes upgrade first and tower second, the reverse of how the
            // properties are declared below.
            var result = new UpgradePathModel(
                args.upgrade,
                args.tower
            );
            // Only a non-null name replaces the one present after construction; leaving name null
            // keeps the model's own.
            if (args.name != null)
                result.name = args.name;
            args.OnCreate(result);
            return result;
        }
        
        public string tower { get; set; } = "";
        
        public string upgrade { get; set; } = "";
    }
}
