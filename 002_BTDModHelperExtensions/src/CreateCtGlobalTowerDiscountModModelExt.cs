/*
 * Builds the global tower discount contest modifier from tower ids and a cost reduction, both
 * passed to the constructor even when left at null and zero.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtGlobalTowerDiscountModModelExt
{
    public static CtGlobalTowerDiscountModModel Create() => new Args();
    public static CtGlobalTowerDiscountModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtGlobalTowerDiscountModModel>
    {
        public static implicit operator CtGlobalTowerDiscountModModel(Args args)
        {
            var model = new CtGlobalTowerDiscountModModel(args.name, args.towerIds, args.costReduction);
            // mutatedUpgrades is optional: it is copied onto the model only when non-null, so
            // otherwise the model keeps its constructor's value.
            if (args.mutatedUpgrades != null) model.mutatedUpgrades = args.mutatedUpgrades;
            args.OnCreate(model);
            return model;
        }

        public string[] towerIds { get; set; } = null;


        public float costReduction { get; set; } = 0f;


        public Il2CppSystem.Collections.Generic.List<string> mutatedUpgrades { get; set; } = null;
    }
}
