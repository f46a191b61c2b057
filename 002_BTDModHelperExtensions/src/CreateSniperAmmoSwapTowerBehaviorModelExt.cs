/*
 * Builds a SniperAmmoSwapTowerBehaviorModel, whose constructor takes only the name, so Args adds
 * no settings of its own. The model is passed to OnCreate before it is returned.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Towers.Behaviors.SniperAmmoSwapTowerBehaviorModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Towers.Behaviors.SniperAmmoSwapTowerBehaviorModel;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSniperAmmoSwapTowerBehaviorModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name
            );
            args.OnCreate(model);
            return model;
        }
    }
}
