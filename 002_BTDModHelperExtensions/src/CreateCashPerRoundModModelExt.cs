/*
 * Builds a CashPerRoundModModel from Args. The implicit conversion passes the name and
 * additionalMoney to the constructor and then calls OnCreate; Create() gives zero additionalMoney.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashPerRoundModModelExt
{
    public static CashPerRoundModModel Create()
    {
        return new Args();
    }

    public static CashPerRoundModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashPerRoundModModel>
    {
        public float additionalMoney { get; set; } = 0;

        public static implicit operator CashPerRoundModModel(Args args)
        {
            var model = new CashPerRoundModModel(args.name, args.additionalMoney);
            args.OnCreate(model);
            return model;
        }
    }
}
