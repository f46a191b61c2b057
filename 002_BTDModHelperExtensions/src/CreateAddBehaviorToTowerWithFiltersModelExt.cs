/*
 * Builds an AddBehaviorToTowerWithFiltersModel from named settings in Args. Every property,
 * including each check flag, goes straight into the constructor, so false and empty values are
 * passed on as well. Both Create overloads end in the implicit operator, which calls OnCreate on
 * the new model.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddBehaviorToTowerWithFiltersModelExt
{
    public static AddBehaviorToTowerWithFiltersModel Create()
    {
        return new Args();
    }

    public static AddBehaviorToTowerWithFiltersModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<AddBehaviorToTowerWithFiltersModel>
    {
        public TowerFilterModel[] towerFilters { get; set; } = null!;
        public TowerBehaviorModel[] towerBehaviors { get; set; } = null!;
        public bool checkOnCreated { get; set; } = false;
        public bool checkOnUpgraded { get; set; } = false;
        public bool checkOnTowerSetChanged { get; set; } = false;
        public bool checkOnTowerRepositioned { get; set; } = false;
        public bool checkOnTowerMutated { get; set; } = false;
        public bool checkOnTowerDestroyed { get; set; } = false;
        public bool isParagonMutator { get; set; } = false;
        public bool checkAllTowers { get; set; } = false;
        public string mutatorId { get; set; } = "";

        public static implicit operator AddBehaviorToTowerWithFiltersModel(Args args)
        {
            // checkAllTowers is passed before isParagonMutator, the reverse of their declaration
            // order, so keep this order when editing.
            var obj = new AddBehaviorToTowerWithFiltersModel(args.name, (Il2CppReferenceArray<TowerFilterModel>)args.towerFilters, (Il2CppReferenceArray<TowerBehaviorModel>)args.towerBehaviors, args.checkOnCreated, args.checkOnUpgraded, args.checkOnTowerSetChanged, args.checkOnTowerRepositioned, args.checkOnTowerMutated, args.checkOnTowerDestroyed, args.checkAllTowers, args.isParagonMutator, args.mutatorId);
            args.OnCreate(obj);
            return obj;
        }
    }
}
