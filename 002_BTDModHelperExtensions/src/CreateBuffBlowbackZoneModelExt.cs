/*
 * Builds a BuffBlowbackZoneModel from optional named settings. The Args conversion gives the
 * constructor the range, multiplier, mutation id and buff names, then sets maxStackSize and
 * isGlobalRange only when changed from 0 and false, and hands the result to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBuffBlowbackZoneModelExt
{
    public class Args : ModelArgs<BuffBlowbackZoneModel>
    {
        public float range { get; set; } = 0f;
        public float multiplier { get; set; } = 0f;
        public string mutationId { get; set; } = "";
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool isGlobalRange { get; set; } = false;
        
        public static implicit operator BuffBlowbackZoneModel(Args args)
        {
            var newModel = new BuffBlowbackZoneModel(args.name, args.range, args.multiplier, args.mutationId, args.buffLocsName, args.buffIconName);
            // With maxStackSize = 3 the model gets 3; left at 0, and with isGlobalRange false, the
            // constructor's values stand.
            if (args.maxStackSize != 0) newModel.maxStackSize = args.maxStackSize;
            if (args.isGlobalRange) newModel.isGlobalRange = args.isGlobalRange;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static BuffBlowbackZoneModel Create() => new Args();
    public static BuffBlowbackZoneModel Create(Args args) => args;
}
