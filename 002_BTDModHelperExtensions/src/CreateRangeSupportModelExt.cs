/*
 * Builds a RangeSupportModel in two stages. First, the constructor receives the name, uniqueness,
 * stack count, multiplier, additive, mutator id, tower filters, the global and subtower flags, and
 * the buff text and icon names. Then seven further fields are assigned only when they differ from
 * their defaults. OnCreate runs after both stages, so it sees every applied value.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeSupportModelExt
{
    public static RangeSupportModel Create()
    {
        return new Args();
    }

    public static RangeSupportModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RangeSupportModel>
    {
        public float multiplier { get; set; } = 0;
        public float additive { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// maxStacks goes to the constructor. maxStackSize below is a separate field that is set
        /// afterwards.
        /// </summary>
        public int maxStacks { get; set; } = 0;
        public bool excludeAddToSubtower { get; set; } = false;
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

        public static implicit operator RangeSupportModel(Args args)
        {
            // The filter array is converted to an Il2CppReferenceArray for the constructor.
            var result = new RangeSupportModel(args.name, args.isUnique, args.maxStacks, args.multiplier,
                args.additive, args.mutatorId,
                (Il2CppReferenceArray<TowerFilterModel>)args.filters, args.isGlobal, args.excludeAddToSubtower,
                args.buffLocsName,
                args.buffIconName);
            // Each post-construction field is written only when it is true or non-zero, so leaving
            // one unset keeps the constructor's value. For example, customRadius = 40 overwrites
            // it, while customRadius = 0 has no effect.
            if (args.isCustomRadius) result.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != 0) result.customRadius = args.customRadius;
            if (args.appliesToOwningTower) result.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) result.showBuffIcon = args.showBuffIcon;
            if (args.maxStackSize != 0) result.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) result.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) result.onlyAffectParagon = args.onlyAffectParagon;

            args.OnCreate(result);
            return result;
        }
    }
}
