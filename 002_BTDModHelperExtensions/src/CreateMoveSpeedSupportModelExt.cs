/*
 * Builds a MoveSpeedSupportModel from named settings. The implicit conversion passes name,
 * isUnique, multiplier, mutatorId, filters, isGlobal and the two buff names to the constructor. It
 * then writes the remaining settings one by one, each only when it is true or non-zero. OnCreate
 * is called last, so it sees every value that was applied.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveSpeedSupportModelExt
{
    public static MoveSpeedSupportModel Create()
    {
        return new Args();
    }

    public static MoveSpeedSupportModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveSpeedSupportModel>
    {
        public bool isUnique { get; set; } = false;
        public string mutatorId { get; set; } = "";
        public float multiplier { get; set; } = 0;
        public TowerFilterModel[] filters { get; set; } = null!;
        public bool isGlobal { get; set; } = false;
        public bool isCustomRadius { get; set; } = false;
        public float customRadius { get; set; } = 0;
        public bool appliesToOwningTower { get; set; } = false;
        public bool showBuffIcon { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool onlyAffectParagon { get; set; } = false;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveSpeedSupportModel(Args args)
        {
            // multiplier comes before mutatorId here, matching the constructor rather than the
            // property order; unset filters are passed as null.
            var result = new MoveSpeedSupportModel(
                args.name,
                args.isUnique,
                args.multiplier,
                args.mutatorId,
                args.filters,
                args.isGlobal,
                args.buffLocsName,
                args.buffIconName
            );
            // Each flag is written only when true, so setting one to false never overrides what
            // the constructor chose; isCustomRadius and customRadius are checked separately, so a
            // radius of 50 is stored even if the flag stays false.
            if (args.isCustomRadius)
                result.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != default)
                result.customRadius = args.customRadius;
            if (args.appliesToOwningTower)
                result.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon)
                result.showBuffIcon = args.showBuffIcon;
            // A maxStackSize of 0 is skipped and the constructor's value stays; 3 writes 3.
            if (args.maxStackSize != default)
                result.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated)
                result.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon)
                result.onlyAffectParagon = args.onlyAffectParagon;
            // OnCreate runs after every optional field, so it works on the fully configured model.
            args.OnCreate(result);
            return result;
        }
    }
}
