/*
 * Builds a ThriveModModel from a name and a cash multiplier increase: Create() uses the defaults,
 * so the increase is 0, and Create(Args) converts the given Args through the implicit operator.
 */
using Il2CppAssets.Scripts.Models.Powers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateThriveModModelExt
{
    public static ThriveModModel Create()
    {
        return new Args();
    }

    public static ThriveModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ThriveModModel>
    {
        public float cashMultiplierIncrease { get; set; } = 0;

        public static implicit operator ThriveModModel(Args args)
        {
            var model = new ThriveModModel(args.name, args.cashMultiplierIncrease);

            args.OnCreate(model);
            return model;
        }
    }
}
