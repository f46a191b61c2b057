/*
 * Turns Args into a DamageOverTimeDurationSupportModel. The constructor receives name, isUnique,
 * durationMultiplier, mutatorId, filters, isGlobal and both buff names. The radius, owning-tower,
 * buff-icon, stacking and paragon settings are written afterwards only when true or nonzero.
 * OnCreate then receives the model, which the Create overloads return.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;
#nullable enable

public static class CreateDamageOverTimeDurationSupportModelExt
{
    public static DamageOverTimeDurationSupportModel Create() => new Args();
    public static DamageOverTimeDurationSupportModel Create(Args args) => args;
    
    public class Args : ModelArgs<DamageOverTimeDurationSupportModel>
    {
        public float durationMultiplier { get; set; } = 0f;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// This is the only property marked nullable under the enabled nullable context; null is
        /// the default and goes to the constructor unchanged.
        /// </summary>
        public TowerFilterModel[]? filters { get; set; } = null;
        public bool isGlobal { get; set; } = false;
        public bool isCustomRadius { get; set; } = false;
        public float customRadius { get; set; } = 0f;
        public bool appliesToOwningTower { get; set; } = false;
        public bool showBuffIcon { get; set; } = false;
        /// <summary>
        /// Both buff names go to the constructor directly, so empty strings are passed as they are
        /// rather than skipped.
        /// </summary>
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool onlyAffectParagon { get; set; } = false;
        
        public static implicit operator DamageOverTimeDurationSupportModel(Args args)
        {
            var dmg = new DamageOverTimeDurationSupportModel(args.name,
                args.isUnique, args.durationMultiplier, args.mutatorId, args.filters, args.isGlobal,
                args.buffLocsName, args.buffIconName);

            // Each check below skips its default, so false or 0 never overwrites the constructor's
            // value. For example, customRadius 0 with isCustomRadius true sets only the flag.
            if (args.isCustomRadius)
                dmg.isCustomRadius = args.isCustomRadius;

            if (args.customRadius != 0)
                dmg.customRadius = args.customRadius;

            if (args.appliesToOwningTower)
                dmg.appliesToOwningTower = args.appliesToOwningTower;

            if (args.showBuffIcon)
                dmg.showBuffIcon = args.showBuffIcon;

            if (args.maxStackSize != 0)
                dmg.maxStackSize = args.maxStackSize;

            if (args.onlyShowBuffIfMutated)
                dmg.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;

            if (args.onlyAffectParagon)
                dmg.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
