/*
 * Builds a BloonHealthModModel from a name and percentageHealthReduced, converting through Args so
 * that the constructor runs before OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowersBloonHealthModModelExt
{
    public class Args : ModelArgs<BloonHealthModModel>
    {
        /// <summary>
        /// Passed straight through with a default of 0; this code does not check its range.
        /// </summary>
        public float percentageHealthReduced { get; set; }

        public static implicit operator BloonHealthModModel(Args args)
        {
            var model = new BloonHealthModModel(args.name, args.percentageHealthReduced);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BloonHealthModModel Create() => new Args();
    public static BloonHealthModModel Create(Args args) => args;
}
