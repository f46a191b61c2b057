/*
 * Builds an IncomeSetModModel from a name and an incomesetName string, both passed straight to the
 * constructor. OnCreate is then called on the new model before it is returned.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using Il2Cpp;
namespace BTD_Mod_Helper.Extensions;

public static class CreateIncomeSetModModelExt
{
    public static IncomeSetModModel Create() => new Args();

    public static IncomeSetModModel Create(Args args) => args;

    public class Args : ModelArgs<IncomeSetModModel>
    {
        public static implicit operator IncomeSetModModel(Args args)
        {
            var model = new IncomeSetModModel(args.name, args.incomesetName);
            args.OnCreate(model);
            return model;
        }

        public string incomesetName { get; set; } = "";
    }
}
