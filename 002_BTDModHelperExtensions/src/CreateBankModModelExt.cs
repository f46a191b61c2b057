/*
 * Builds a BankModModel from a name and an additionalCapacity value, both given to the
 * constructor, then passes the model to the inherited OnCreate hook. An all-default Args yields an
 * additionalCapacity of zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBankModModelExt
{
    public static BankModModel Create() => new Args();

    public static BankModModel Create(Args args) => args;

    public class Args : ModelArgs<BankModModel>
    {
        public float additionalCapacity { get; set; } = 0;

        public static implicit operator BankModModel(Args args)
        {
            var bankModModel = new BankModModel(
                args.name, args.additionalCapacity);
            args.OnCreate(bankModModel);
            return bankModModel;
        }
    }
}
