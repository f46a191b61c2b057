/*
 * Builds a MonkeyBankerModel in two stages. The implicit operator passes the income multipliers,
 * stack limits, financier flag, buff locs name, insta-deposit amounts and collect animation to the
 * constructor. It then copies the optional settings onto the model, each under its own condition.
 * OnCreate runs last. Create() and Create(Args) both use this operator.
 */
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMonkeyBankerModelExt
{
    public static MonkeyBankerModel Create()
    {
        return new Args();
    }

    public static MonkeyBankerModel Create(Args args)
    {
        return args;
    }


    public class Args : ModelArgs<MonkeyBankerModel>
    {
        public float bankIncomeMultiplierBase { get; set; } = 0;
        public float bankIncomeMultiplierPerStack { get; set; } = 0;
        public int bankIncomeMaxStacks { get; set; } = 0;
        public bool isBananaFinancier { get; set; } = false;
        public float bankInstaDepositAmount { get; set; } = 0;
        public float bankInstaDepositStackAmount { get; set; } = 0;
        public float bankInstaDepositMaxStackAmount { get; set; } = 0;
        public int bankCollectAnimation { get; set; } = 0;
        public BuffIndicatorModel? buffIndicatorModel { get; set; } = null;
        public MonkeyBankerModel.BankIncomeMutator? mutatorStacking { get; set; } = null;
        public MonkeyBankerModel.BankIncomeMutator? mutatorBase { get; set; } = null;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool isGlobalRange { get; set; } = false;

        public static implicit operator MonkeyBankerModel(Args args)
        {
            // The order is positional. buffLocsName sits between isBananaFinancier and the three
            // insta-deposit amounts, unlike in the property list.
            var model = new MonkeyBankerModel(args.name,
                args.bankIncomeMultiplierBase,
                args.bankIncomeMultiplierPerStack,
                args.bankIncomeMaxStacks,
                args.isBananaFinancier,
                args.buffLocsName,
                args.bankInstaDepositAmount,
                args.bankInstaDepositStackAmount,
                args.bankInstaDepositMaxStackAmount,
                args.bankCollectAnimation);

            // The buff indicator and both mutators replace the constructor's values only when
            // non-null, so leaving them null keeps the model's own.
            if (args.buffIndicatorModel != null)
                model.buffIndicatorModel = args.buffIndicatorModel;
            if (args.mutatorStacking != null) 
                model.mutatorStacking = args.mutatorStacking;
            if (args.mutatorBase != null) 
                model.mutatorBase = args.mutatorBase;

            // buffIconName defaults to an empty string rather than null, so this assignment runs
            // unless a caller sets it to null.
            if (args.buffIconName != null) model.buffIconName = args.buffIconName;
            // A zero maxStackSize and a false isGlobalRange both leave the constructor's values in
            // place. Only a non-zero size or true is written, so these cannot be used to reset a
            // value to zero or false.
            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;
            if (args.isGlobalRange) model.isGlobalRange = args.isGlobalRange;

            args.OnCreate(model);
            return model;
        }
    }
}
