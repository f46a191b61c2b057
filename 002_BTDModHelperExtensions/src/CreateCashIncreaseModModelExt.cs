/*
 * Builds a CashIncreaseModModel from Args. The implicit conversion passes additionalAmount and
 * percentIncrease directly to the constructor and then runs OnCreate, so both are zero unless set.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashIncreaseModModelExt
{
    public static CashIncreaseModModel Create()
    {
        return new Args();
    }

    public static CashIncreaseModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashIncreaseModModel>
    {
        public float additionalAmount { get; set; } = 0;
        public float percentIncrease { get; set; } = 0;

        /// <summary>
        /// Every conversion constructs a new model, so converting one Args twice produces two
        /// separate models and two OnCreate calls.
        /// </summary>
        public static implicit operator CashIncreaseModModel(Args args)
        {
            var model = new CashIncreaseModModel(args.name, args.additionalAmount,
                args.percentIncrease);
            args.OnCreate(model);
            return model;
        }
    }
}
