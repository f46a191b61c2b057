/*
 * Turns Args into a DamageModifierSupportModel. The name, uniqueness, mutator id, filters, global
 * and radius settings and the wrapped damageModifierModel go to the constructor. The buff-display,
 * stacking and paragon settings are copied afterwards only when set, so false and zero keep the
 * constructor's values. OnCreate then receives the finished model, which both Create overloads
 * return.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageModifierSupportModelExt
{
    public static DamageModifierSupportModel Create() => new Args();
    public static DamageModifierSupportModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierSupportModel>
    {
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        /// <summary>
        /// Null by default and passed to the constructor unchanged.
        /// </summary>
        public DamageModifierModel damageModifierModel { get; set; } = null;
        public TowerFilterModel[] filters { get; set; } = null;
        public bool isGlobal { get; set; } = false;
        public bool isCustomRadius { get; set; } = false;
        public float customRadius { get; set; } = 0f;
        public bool appliesToOwningTower { get; set; } = false;
        public bool showBuffIcon { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool onlyShowBuffIfMutated { get; set; } = false;
        public bool onlyAffectParagon { get; set; } = false;
        
        public static implicit operator DamageModifierSupportModel(Args args)
        {
            var dmg = new DamageModifierSupportModel(args.name,
                args.isUnique, args.mutatorId, args.filters, args.isGlobal, args.damageModifierModel, 
                args.isCustomRadius, args.customRadius, args.appliesToOwningTower);

            if (args.showBuffIcon)
                dmg.showBuffIcon = args.showBuffIcon;

            // Unlike the other optional settings, these two are tested only for null. The
            // empty-string default is therefore still written over the constructor's value, and
            // only an explicit null keeps it.
            if (args.buffLocsName != null)
                dmg.buffLocsName = args.buffLocsName;

            if (args.buffIconName != null)
                dmg.buffIconName = args.buffIconName;

            if (args.maxStackSize != 0)
                dmg.maxStackSize = args.maxStackSize;

            if (args.onlyShowBuffIfMutated)
                dmg.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;

            if (args.onlyAffectParagon)
                dmg.onlyAffectParagon = args.onlyAffectParagon;
            // OnCreate runs last, so it sees every value set above.
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
