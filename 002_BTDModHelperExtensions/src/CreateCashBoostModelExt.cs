/*
 * Builds a CashBoostModel by converting Args implicitly. Every value, including filterTower, goes
 * straight into the constructor in property order, and then the model goes to OnCreate. Create()
 * alone therefore gives zero lifespan, multiplier and range.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashBoostModelExt
{
    public static CashBoostModel Create()
    {
        return new Args();
    }

    public static CashBoostModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashBoostModel>
    {
        public int lifespanFrames { get; set; } = 0;
        public float multiplier { get; set; } = 0;
        public float range { get; set; } = 0;
        public string filterTower { get; set; } = "";

        public static implicit operator CashBoostModel(Args args)
        {
            var model = new CashBoostModel(args.name, args.lifespanFrames, args.multiplier,
                args.range, args.filterTower);
            args.OnCreate(model);
            return model;
        }
    }
}
