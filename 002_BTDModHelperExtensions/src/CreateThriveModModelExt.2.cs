/*
 * Builds a ThriveModModel from a name and a cashMultiplierIncrease that defaults to 0. Both Create
 * overloads go through the implicit operator in Args, which constructs the model and then calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;
public static class CreateThriveModModelExt
{
    public static ThriveModModel Create() => new Args();
    
    public static ThriveModModel Create(Args args)
    {
        ThriveModModel result = args;

        return result;
    }

    public class Args : ModelArgs<ThriveModModel>
    {
        public static implicit operator ThriveModModel(Args args)
        {
            var model = new ThriveModModel(
                name: args.name,
                cashMultiplierIncrease: args.cashMultiplierIncrease
            );
            args.OnCreate(model);
            return model;
        }

        public float cashMultiplierIncrease { get; set; } = 0f;
    }
}
