/*
 * Builds a BerserkerBrewModel from the inherited name alone, since Args declares no properties of
 * its own. The new model is handed to the inherited OnCreate hook before being returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBerserkerBrewModelExt
{
    public static BerserkerBrewModel Create() => new Args();

    public static BerserkerBrewModel Create(Args args) => args;

    public class Args : ModelArgs<BerserkerBrewModel>
    {

        public static implicit operator BerserkerBrewModel(Args args)
        {
            var berserkerBrewModel = new BerserkerBrewModel(
                args.name);
            args.OnCreate(berserkerBrewModel);
            return berserkerBrewModel;
        }
    }
}
