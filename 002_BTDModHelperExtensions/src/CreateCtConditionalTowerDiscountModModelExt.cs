/*
 * Builds the conditional tower discount contest modifier from a name only, passing null as the
 * constructor's second argument on every call.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtConditionalTowerDiscountModModelExt
{
    public static CtConditionalTowerDiscountModModel Create() => new Args();
    public static CtConditionalTowerDiscountModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtConditionalTowerDiscountModModel>
    {
        public static implicit operator CtConditionalTowerDiscountModModel(Args args)
        {
            // Args has no field for this second argument, so it cannot be set through Args.
            var model = new CtConditionalTowerDiscountModModel(args.name, null);
            args.OnCreate(model);
            return model;
        }

        
    }
}
