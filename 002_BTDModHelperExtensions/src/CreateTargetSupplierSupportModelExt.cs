/*
 * Builds a TargetSupplierSupportModel in two stages: the constructor takes name, mutatorId,
 * targetSupplier, filters and mutator, then the remaining settings are written to the model's
 * fields one by one. Each of those writes is guarded so that a default value leaves the field as
 * the constructor set it. OnCreate runs last, so it sees the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetSupplierSupportModelExt
{
    public static TargetSupplierSupportModel Create() => new Args();

    public static TargetSupplierSupportModel Create(Args args) => args;

    public class Args : ModelArgs<TargetSupplierSupportModel>
    {
        public string mutatorId { get; set; } = "";

        public TargetSupplierModel targetSupplier { get; set; } = null;

        public TargetSupplierSupportModel.MutatorTower mutator { get; set; } = null;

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

        public static implicit operator TargetSupplierSupportModel(Args args)
        {
            // filters is passed before mutator, the reverse of their declaration order; both
            // default to null.
            var targetSupplierSupportModel = new TargetSupplierSupportModel(args.name, args.mutatorId,
                args.targetSupplier, args.filters, args.mutator);
            if (args.isGlobal) targetSupplierSupportModel.isGlobal = args.isGlobal;
            if (args.isCustomRadius) targetSupplierSupportModel.isCustomRadius = args.isCustomRadius;
            // Any nonzero radius, negative included, is written, and 0 can never override. For
            // example, customRadius = 40 sets 40, while customRadius = 0 keeps the constructor's
            // value.
            if (args.customRadius != 0f) targetSupplierSupportModel.customRadius = args.customRadius;
            if (args.appliesToOwningTower)
                targetSupplierSupportModel.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) targetSupplierSupportModel.showBuffIcon = args.showBuffIcon;
            // These two guards check only for null, so the default empty strings are always
            // written. Setting either to null is the only way to keep the constructor's value.
            if (args.buffLocsName != null) targetSupplierSupportModel.buffLocsName = args.buffLocsName;
            if (args.buffIconName != null) targetSupplierSupportModel.buffIconName = args.buffIconName;
            if (args.maxStackSize != 0) targetSupplierSupportModel.maxStackSize = args.maxStackSize;
            if (args.onlyShowBuffIfMutated) targetSupplierSupportModel.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;
            if (args.onlyAffectParagon) targetSupplierSupportModel.onlyAffectParagon = args.onlyAffectParagon;
            args.OnCreate(targetSupplierSupportModel);
            return targetSupplierSupportModel;
        }
    }
}
