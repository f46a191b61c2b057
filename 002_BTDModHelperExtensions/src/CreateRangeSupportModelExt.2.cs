/*
 * Builds a RangeSupportModel from Args in two stages. The constructor receives the name, stacking
 * settings, buff amounts, mutatorId, filters, the global flag and the buff display names. Seven
 * further settings are then copied onto the instance only when they differ from their Args
 * defaults. OnCreate runs last, on the fully set instance.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeSupportModelExt
{
    public static RangeSupportModel Create() => new Args();
    public static RangeSupportModel Create(Args args) => args;
    public class Args : ModelArgs<RangeSupportModel>
    {
        public float multiplier { get; set; } = 0;
        public float additive { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        public int maxStacks { get; set; } = 0;
        public Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters { get; set; } = null;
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
        public static implicit operator RangeSupportModel(Args args)
        {
            // maxStacks is a constructor argument, while maxStackSize is a separate property set
            // below; the two are not linked here.
            var instance = new RangeSupportModel(args.name, args.isUnique, args.maxStacks, args.multiplier, args.additive, args.mutatorId, args.filters, args.isGlobal, args.buffLocsName, args.buffIconName);
            // Each check below treats false or 0 as unset, so those values never overwrite what
            // the constructor chose. For example, customRadius 40 is copied, while customRadius 0
            // leaves the instance's value unchanged.
            if (args.isCustomRadius) instance.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != 0) instance.customRadius = args.customRadius;
            if (args.appliesToOwningTower) instance.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) instance.showBuffIcon = args.showBuffIcon;
            if (args.maxStackSize != 0) instance.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) instance.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) instance.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(instance);
            return instance;
        }
    }
}
