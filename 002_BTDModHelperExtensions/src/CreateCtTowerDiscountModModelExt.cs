/*
 * Builds the tower discount contest modifier. towerIds defaults to null and discountAmount to
 * zero, both go to the constructor as given, and no optional fields are applied afterwards.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerDiscountModModelExt
{
    public static CtTowerDiscountModModel Create() => new Args();
    public static CtTowerDiscountModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtTowerDiscountModModel>
    {
        public static implicit operator CtTowerDiscountModModel(Args args)
        {
            var model = new CtTowerDiscountModModel(args.name, args.towerIds, args.discountAmount);
            args.OnCreate(model);
            return model;
        }

        public string[] towerIds { get; set; } = null;


        public float discountAmount { get; set; } = 0f;
    }
}
