/*
 * Builds a CashIncreaseModel from Args through an implicit conversion. It passes increase,
 * multiplier, tower and allowDoubleCash to the constructor unchanged and then calls OnCreate.
 */
using Il2CppAssets.Scripts;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashIncreaseModelExt
{
    public static CashIncreaseModel Create()
    {
        return new Args();
    }

    public static CashIncreaseModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashIncreaseModel>
    {
        public float increase { get; set; } = 0;

        public float multiplier { get; set; } = 0;

        /// <summary>
        /// Defaults to a newly constructed ObjectId for each Args rather than null.
        /// </summary>
        public ObjectId tower { get; set; } = new();

        public bool allowDoubleCash { get; set; } = false;

        public static implicit operator CashIncreaseModel(Args args)
        {
            var model = new CashIncreaseModel(args.name, args.increase, args.multiplier, args.tower,
                args.allowDoubleCash);
            args.OnCreate(model);
            return model;
        }
    }
}
