/*
 * Builds a RoundSetModel by passing name, the rounds array and linkedIncomeSet straight to its
 * constructor, then calling OnCreate. Create() goes through the same conversion with default Args.
 */
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateRoundSetModelExt
{
    public static RoundSetModel Create() => new Args();

    public static RoundSetModel Create(Args args) => args;

    public class Args : ModelArgs<RoundSetModel>
    {
        /// <summary>
        /// Defaults to null, so Create() passes a null rounds array unless one is assigned.
        /// </summary>
        public RoundModel[] rounds { get; set; } = null!;
        public string linkedIncomeSet { get; set; } = "";

        public static implicit operator RoundSetModel(Args args)
        {
            RoundSetModel model = new(
                args.name,
                args.rounds,
                args.linkedIncomeSet);
            args.OnCreate(model);
            return model;
        }
    }
}
