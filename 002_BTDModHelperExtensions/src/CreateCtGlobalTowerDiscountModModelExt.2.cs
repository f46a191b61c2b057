/*
 * Builds a CtGlobalTowerDiscountModModel from Args, turning the managed towerIds array into an
 * Il2CppStringArray for the constructor and attaching mutatedUpgrades only when one is given,
 * before OnCreate sees the model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtGlobalTowerDiscountModModelExt
{
    public class Args : ModelArgs<CtGlobalTowerDiscountModModel>
    {
        public string[] towerIds { get; set; } = null;
        
        public float costReduction { get; set; } = 0;

        public List<string> mutatedUpgrades { get; set; } = null;


        public static implicit operator CtGlobalTowerDiscountModModel(Args args)
        {
            CtGlobalTowerDiscountModModel mod = new CtGlobalTowerDiscountModModel(args.name, (Il2CppStringArray)args.towerIds, args.costReduction);

            // Null means not set: the model then keeps whatever mutatedUpgrades value its
            // constructor gave it, so the default Args never overwrites it.
            if (args.mutatedUpgrades != null)
                mod.mutatedUpgrades = args.mutatedUpgrades;
            
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtGlobalTowerDiscountModModel Create() => new Args();
    
    public static CtGlobalTowerDiscountModModel Create(Args args) => args;
}
