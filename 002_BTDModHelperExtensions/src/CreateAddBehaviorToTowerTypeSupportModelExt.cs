/*
 * Builds an AddBehaviorToTowerTypeSupportModel from named settings in Args. Both Create overloads
 * return an Args, so the implicit operator does the work. It passes the arrays and strings to the
 * constructor. It then copies each flag or number only when it differs from its default, and calls
 * OnCreate last.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBehaviorToTowerTypeSupportModelExt
{
    public static AddBehaviorToTowerTypeSupportModel Create()
    {
        // Every property keeps its default, so behaviors and filters reach the constructor as
        // null.
        return new Args();
    }

    public static AddBehaviorToTowerTypeSupportModel Create(Args args)
    {
        // Returning args runs the implicit operator, so each call makes a new model and runs
        // OnCreate again.
        return args;
    }

    public class Args : ModelArgs<AddBehaviorToTowerTypeSupportModel>
    {
        public string towerTypeIds { get; set; } = "";
        public TowerBehaviorModel[] behaviors { get; set; } = null!;
        public string mutationId { get; set; } = "";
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

        public static implicit operator AddBehaviorToTowerTypeSupportModel(Args args)
        {
            // Argument order differs from property order: towerTypeIds goes last, after the buff
            // names.
            var obj = new AddBehaviorToTowerTypeSupportModel(args.name, (Il2CppReferenceArray<TowerBehaviorModel>)args.behaviors, args.mutationId, (Il2CppReferenceArray<TowerFilterModel>)args.filters, args.buffLocsName, args.buffIconName, args.towerTypeIds);
            // A value set to false or 0 is skipped, so it cannot override the constructor;
            // customRadius = 0 leaves obj.customRadius as the constructor left it.
            if (args.isGlobal)
            {
                obj.isGlobal = (args.isGlobal);
            }
            if (args.isCustomRadius)
            {
                obj.isCustomRadius = (args.isCustomRadius);
            }
            if (args.customRadius != 0)
            {
                obj.customRadius = (args.customRadius);
            }
            if (args.appliesToOwningTower)
            {
                obj.appliesToOwningTower = (args.appliesToOwningTower);
            }
            if (args.showBuffIcon)
            {
                obj.showBuffIcon = (args.showBuffIcon);
            }
            if (args.maxStackSize != 0)
            {
                obj.maxStackSize = (args.maxStackSize);
            }
            if (args.onlyShowBuffIfMutated)
            {
                obj.onlyShowBuffIfMutated = (args.onlyShowBuffIfMutated);
            }
            if (args.onlyAffectParagon)
            {
                obj.onlyAffectParagon = (args.onlyAffectParagon);
            }
            args.OnCreate(obj);
            return obj;
        }
    }
}
