/*
 * Builds a VisibilitySupportModel by passing nine values to the constructor. Five more (the custom
 * radius, buff icon and stacking options) are copied afterwards only when they differ from their
 * defaults, and then OnCreate receives the result.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

#nullable disable
public static class CreateVisibilitySupportModelExt
{
    public static VisibilitySupportModel Create() => new CreateVisibilitySupportModelExt.Args();
    public static VisibilitySupportModel Create(CreateVisibilitySupportModelExt.Args args) => args;
    public class Args : ModelArgs<VisibilitySupportModel>
    {
        public static implicit operator VisibilitySupportModel(Args args)
        {
            // The constructor order differs from the declaration order: isGlobal comes fourth,
            // after mutatorId and before filters, and appliesToOwningTower comes last.
            var result = new VisibilitySupportModel(
                args.name,
                args.isUnique,
                args.mutatorId,
                args.isGlobal,
                args.filters,
                args.buffLocsName,
                args.buffIconName,
                args.onlyAffectParagon,
                args.appliesToOwningTower
                );
            // Flags are copied only when true, so setting one to false here never clears a true
            // value already on the model.
            if (args.isCustomRadius)
                result.isCustomRadius = args.isCustomRadius;
            // customRadius follows the same rule for zero: 50 is written and 0 is skipped.
            // isCustomRadius is a separate flag, handled just above.
            if (args.customRadius != 0)
                result.customRadius = args.customRadius;
            if (args.showBuffIcon)
                result.showBuffIcon = args.showBuffIcon;
            // A maxStackSize of 0 means unset, while a value such as 3 is written.
            if (args.maxStackSize != 0) 
                result.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated)
                result.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            args.OnCreate(result);
            return result;
        }

        public bool isUnique { get; set; } = false;

        public string mutatorId { get; set; } = "";
        
        public TowerFilterModel[] filters { get; set; } = null;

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
    }
}
