/*
 * Builds a BuffIconPerTowerInRangeModel: every Args setting goes straight to the constructor, with
 * towerIdFilter cast to Il2CppStringArray, and the model then passes through OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBuffIconPerTowerInRangeModelExt
{
    public class Args : ModelArgs<BuffIconPerTowerInRangeModel>
    {
        public string[] towerIdFilter { get; set; } = null;
        public string buffLocsName { get; set; } = "";
        public string buffLocsFullName { get; set; } = "";
        public float rangeOverride { get; set; } = 0f;
        
        public static implicit operator BuffIconPerTowerInRangeModel(Args args)
        {
            // No setting is applied after construction, so the model holds what the constructor
            // makes of these five arguments.
            var newModel = new BuffIconPerTowerInRangeModel(args.name, (Il2CppStringArray) args.towerIdFilter, args.buffLocsName, args.buffLocsFullName, args.rangeOverride);
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BuffIconPerTowerInRangeModel Create() => new Args();
    public static BuffIconPerTowerInRangeModel Create(Args args) => args;
}
