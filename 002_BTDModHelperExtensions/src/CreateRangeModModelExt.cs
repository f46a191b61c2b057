/*
 * Builds a RangeModModel from a multiplier and an additive amount, passes both straight to the
 * constructor, and runs OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeModModelExt
{
    public static RangeModModel Create()
    {
        return new Args();
    }

    public static RangeModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeModModel>
    {
        /// <summary>
        /// Both numbers default to 0 and are always passed, so an unset value arrives as 0.
        /// </summary>
        public float multiplier { get; set; } = 0;
        public float additive { get; set; } = 0;

        public static implicit operator RangeModModel(Args args)
        {
            var result = new RangeModModel(args.name, args.multiplier, args.additive);

            args.OnCreate(result);
            return result;
        }
    }
}
