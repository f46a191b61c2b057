/*
 * Builds an ImfLoanModModel from a name, an additional loan amount and an interest-rate decrease,
 * all passed straight to the constructor. OnCreate then runs on the new model, and Create() leaves
 * both numbers at zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateImfLoanModModelExt
{
    public static ImfLoanModModel Create() => new Args();

    public static ImfLoanModModel Create(Args args) => args;

    public class Args : ModelArgs<ImfLoanModModel>
    {
        public static implicit operator ImfLoanModModel(Args args)
        {
            var model = new ImfLoanModModel(args.name, args.additionalLoanAmount, args.interestRateDecreaseAmount);
            args.OnCreate(model);
            return model;
        }

        public float additionalLoanAmount { get; set; } = 0f;

        public float interestRateDecreaseAmount { get; set; } = 0f;
    }
}
