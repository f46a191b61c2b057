/*
 * Builds a TurboDurationIncreaseModModel from a name and an amount, with amount defaulting to 0.
 * Both are passed directly to the constructor, no later overrides are applied, and the model goes
 * to OnCreate before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTurboDurationIncreaseModModelExt
{
    public static TurboDurationIncreaseModModel Create()
    {
        return new CreateTurboDurationIncreaseModModelExt.Args();
    }

    public static TurboDurationIncreaseModModel Create(CreateTurboDurationIncreaseModModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<TurboDurationIncreaseModModel>
    {
        public float amount { get; set; } = 0.0f;
        
        public static implicit operator TurboDurationIncreaseModModel(Args args)
        {
            var turboDurationIncreaseMod = new TurboDurationIncreaseModModel(args.name, args.amount);
            
            args.OnCreate(turboDurationIncreaseMod);
            return turboDurationIncreaseMod;
        }
    }
}
