/*
 * Builds the tower-range contest modifier from a name and one float multiplier.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerRangeModModelExt
{
    public static CtTowerRangeModModel Create() => new Args();
    public static CtTowerRangeModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtTowerRangeModModel>
    {
        public static implicit operator CtTowerRangeModModel(Args args)
        {
            var model = new CtTowerRangeModModel(args.name, args.multiplier);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Defaults to zero, so Create() without Args passes a multiplier of 0 to the constructor.
        /// </summary>
        public float multiplier { get; set; } = 0f;
    }
}
