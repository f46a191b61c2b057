/*
 * Builds a BeastHandlerUpgradeLockModel whose only constructor input is the name inherited from
 * ModelArgs. Args adds no properties of its own, and the new model is passed to the inherited
 * OnCreate hook before being returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBeastHandlerUpgradeLockModelExt
{
    public static BeastHandlerUpgradeLockModel Create() => new Args();

    public static BeastHandlerUpgradeLockModel Create(Args args) => args;

    public class Args : ModelArgs<BeastHandlerUpgradeLockModel>
    {

        public static implicit operator BeastHandlerUpgradeLockModel(Args args)
        {
            var beastHandlerUpgradeLockModel = new BeastHandlerUpgradeLockModel(
                args.name);
            args.OnCreate(beastHandlerUpgradeLockModel);
            return beastHandlerUpgradeLockModel;
        }
    }
}
