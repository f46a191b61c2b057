/*
 * Builds a CashModModel from Args. The implicit conversion forwards percentBonus and
 * bonusMultiplierBuff to the constructor and then calls OnCreate; Create() leaves both at zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCashModModelExt
{
    public static CashModModel Create()
    {
        return new Args();
    }

    public static CashModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<CashModModel>
    {
        public float percentBonus { get; set; } = 0;
        public float bonusMultiplierBuff { get; set; } = 0;

        public static implicit operator CashModModel(Args args)
        {
            var model = new CashModModel(args.name, args.percentBonus, args.bonusMultiplierBuff);
            args.OnCreate(model);
            return model;
        }
    }
}
