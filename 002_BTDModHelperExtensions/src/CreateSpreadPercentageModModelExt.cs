/*
 * Builds a SpreadPercentageModModel from a name and a multiplier passed straight to the
 * constructor, then runs OnCreate on it and returns it.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpreadPercentageModModelExt
{
    public static SpreadPercentageModModel Create() => new CreateSpreadPercentageModModelExt.Args();
    public static SpreadPercentageModModel Create(CreateSpreadPercentageModModelExt.Args args) => args;

    public class Args : ModelArgs<SpreadPercentageModModel>
    {
        /// <summary>
        /// The default 0 is passed through as is; nothing here substitutes another value when the
        /// caller leaves it unset.
        /// </summary>
        public float multiplier { get; set; } = 0f;

        public static implicit operator SpreadPercentageModModel(CreateSpreadPercentageModModelExt.Args args)
        {
            SpreadPercentageModModel spreadpercentagemodmodel = new SpreadPercentageModModel(
                args.name, 
                args.multiplier);

            args.OnCreate(spreadpercentagemodmodel);

            return spreadpercentagemodmodel;
        }
    }
}
