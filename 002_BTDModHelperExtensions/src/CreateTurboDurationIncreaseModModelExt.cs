/*
 * Builds a TurboDurationIncreaseModModel from a name and a float amount. Both Create overloads
 * convert an Args implicitly.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Creates TurboDurationIncreaseModModels.
/// Args class is CreateTurboDurationIncreaseModModelExt.Args.
/// </summary>
public static class CreateTurboDurationIncreaseModModelExt
{
    public static TurboDurationIncreaseModModel Create() => new Args();

    public static TurboDurationIncreaseModModel Create(Args args) => args;

    public class Args : ModelArgs<TurboDurationIncreaseModModel>
    {
        public float amount { get; set; } = 0;

        public static implicit operator TurboDurationIncreaseModModel(Args args)
        {
            // Both values go to the constructor unchanged, so Create() passes an amount of 0.
            var model = new TurboDurationIncreaseModModel(args.name, args.amount);
            args.OnCreate(model);
            return model;
        }
    }
}
