/*
 * Builds a CashRushGameModeModel from Args. The implicit conversion constructs it from cashGoal
 * alone, then applies the name and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashRushGameModeModelExt
{
    public static CashRushGameModeModel Create()
    {
        return new Args();
    }

    public static CashRushGameModeModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashRushGameModeModel>
    {
        public int cashGoal { get; set; } = 0;

        public static implicit operator CashRushGameModeModel(Args args)
        {
            var model = new CashRushGameModeModel(args.cashGoal);
            // The constructor takes no name, so the name is copied afterward and only when it is
            // not null.
            if (args.name != null!) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
