/*
 * Builds a CtConditionalTowerDiscountModModel from Args, whose only input is the inherited name,
 * then passes the model to OnCreate.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtConditionalTowerDiscountModModelExt
{
    public class Args : ModelArgs<CtConditionalTowerDiscountModModel>
    {
        
        public static implicit operator CtConditionalTowerDiscountModModel(Args args)
        {
            // The constructor's second argument is always null here and Args has no property for
            // it, so any value for it has to be set on the returned model.
            CtConditionalTowerDiscountModModel mod = new CtConditionalTowerDiscountModModel(args.name, null);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtConditionalTowerDiscountModModel Create() => new Args();
    
    public static CtConditionalTowerDiscountModModel Create(Args args) => args;
}
