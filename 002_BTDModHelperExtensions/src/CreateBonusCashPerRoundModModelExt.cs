/*
 * Builds a BonusCashPerRoundModModel from named Args holding roundMultiple and baseCash, both
 * defaulting to 0. Create() converts a default Args and Create(Args) a given one. The implicit
 * conversion calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBonusCashPerRoundModModelExt
{
    public static BonusCashPerRoundModModel Create()
    {
        return new Args();
    }

    public static BonusCashPerRoundModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BonusCashPerRoundModModel>
    {
        public float roundMultiple { get; set; } = 0;

        public float baseCash { get; set; } = 0;

        public static implicit operator BonusCashPerRoundModModel(Args args)
        {
            var model = new BonusCashPerRoundModModel(args.name, args.roundMultiple, args.baseCash);
            args.OnCreate(model);
            return model;
        }
    }
}
