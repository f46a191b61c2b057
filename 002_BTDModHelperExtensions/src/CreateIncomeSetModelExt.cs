/*
 * Builds an IncomeSetModel from an array of RoundThresholdMultiplier entries and a final
 * multiplier, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIncomeSetModelExt
{
    public static IncomeSetModel Create() => new Args();

    public static IncomeSetModel Create(Args args) => args;

    public class Args : ModelArgs<IncomeSetModel>
    {
        public static implicit operator IncomeSetModel(Args args)
        {
            var model = new IncomeSetModel(args.name, args.thresholds, args.finalMultiplier);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// Stays null unless assigned and is passed unchanged to the constructor.
        /// </summary>
        public RoundThresholdMultiplier[] thresholds { get; set; } = null!;

        public float finalMultiplier { get; set; } = 0f;
    }
}
