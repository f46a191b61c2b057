/*
 * Builds a BankDepositsModel from an Args of name, depositPercent, displayPath and
 * displayLifetime, all passed to the constructor before the inherited OnCreate hook sees the
 * model. It matches the BankDepositsModModel builder minus the menu theme id.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBankDepositsModelExt
{
    public static BankDepositsModel Create() => new Args();

    public static BankDepositsModel Create(Args args) => args;

    public class Args : ModelArgs<BankDepositsModel>
    {
        /// <summary>
        /// Zero by default and forwarded to the constructor without scaling or checks.
        /// </summary>
        public float depositPercent { get; set; } = 0;
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float displayLifetime { get; set; } = 0;

        public static implicit operator BankDepositsModel(Args args)
        {
            var bankDepositsModel = new BankDepositsModel(
                args.name, args.depositPercent, args.displayPath, args.displayLifetime);
            args.OnCreate(bankDepositsModel);
            return bankDepositsModel;
        }
    }
}
