/*
 * Builds the power-granting contest modifier. Create() converts a fresh Args, so it yields a model
 * built from an empty power string and an amount of zero.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddPowersModModelExt
{
    public static CtAddPowersModModel Create() => new Args();
    public static CtAddPowersModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtAddPowersModModel>
    {
        public static implicit operator CtAddPowersModModel(Args args)
        {
            var model = new CtAddPowersModModel(args.name, args.power, args.amount);
            args.OnCreate(model);
            return model;
        }

        public string power { get; set; } = "";


        public int amount { get; set; } = 0;
    }
}
