/*
 * Builds a BankDepositsModModel by passing the name, depositPercent, towerSelectionMenuThemeId,
 * displayPath and displayLifetime from Args straight to its constructor. It then calls the
 * inherited OnCreate hook with the result, and every conversion creates a new model.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBankDepositsModModelExt
{
    public static BankDepositsModModel Create() => new Args();

    public static BankDepositsModModel Create(Args args) => args;

    public class Args : ModelArgs<BankDepositsModModel>
    {
        public float depositPercent { get; set; } = 0;
        public string towerSelectionMenuThemeId { get; set; } = "";
        /// <summary>
        /// Initialized per Args instance, so two Args never share the same default PrefabReference.
        /// </summary>
        public PrefabReference displayPath { get; set; } = new PrefabReference { guidRef = "" };
        public float displayLifetime { get; set; } = 0;

        public static implicit operator BankDepositsModModel(Args args)
        {
            var bankDepositsModModel = new BankDepositsModModel(
                args.name, args.depositPercent, args.towerSelectionMenuThemeId, args.displayPath, args.displayLifetime);
            args.OnCreate(bankDepositsModModel);
            return bankDepositsModModel;
        }
    }
}
