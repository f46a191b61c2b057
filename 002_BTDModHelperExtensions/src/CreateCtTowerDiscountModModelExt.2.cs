/*
 * Builds a CtTowerDiscountModModel from Args: towerIds is converted from a managed string array to
 * an Il2CppStringArray for the constructor, discountAmount is passed as given, and OnCreate then
 * receives the model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerDiscountModModelExt
{
    public class Args : ModelArgs<CtTowerDiscountModModel>
    {
        public string[] towerIds { get; set; } = null;
        
        public float discountAmount { get; set; } = 0;
        
        public static implicit operator CtTowerDiscountModModel(Args args)
        {
            CtTowerDiscountModModel mod = new CtTowerDiscountModModel(args.name, (Il2CppStringArray)args.towerIds, args.discountAmount);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtTowerDiscountModModel Create() => new Args();
    
    public static CtTowerDiscountModModel Create(Args args) => args;
}
