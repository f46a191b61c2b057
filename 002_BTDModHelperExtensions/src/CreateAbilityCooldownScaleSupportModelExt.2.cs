/*
 * Builds an AbilityCooldownScaleSupportModel from a settable argument object. Create() converts a
 * fresh Args, and Create(Args) triggers the implicit conversion. That conversion passes twelve
 * values to the model's constructor and copies five more only when they differ from their
 * defaults. It then hands the model to the inherited OnCreate method before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownScaleSupportModelExt
{
    public static AbilityCooldownScaleSupportModel Create() => new Args();

    public static AbilityCooldownScaleSupportModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityCooldownScaleSupportModel>
    {
        public bool isUnique { get; set; } = false;

        public float abilityCooldownSpeedScale { get; set; } = 0;

        public bool affectsOnlyWater { get; set; } = false;

        public int mutatorPriority { get; set; } = 1;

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

        public static implicit operator AbilityCooldownScaleSupportModel(Args args)
        {
			// The constructor's argument order differs from the property order: isGlobal comes
			// before filters, and mutatorId comes before onlyShowBuffIfMutated and
			// mutatorPriority.
			var model = new AbilityCooldownScaleSupportModel(args.name, args.isUnique, args.abilityCooldownSpeedScale, args.affectsOnlyWater, args.isGlobal, args.filters, args.buffLocsName, args.buffIconName, args.mutatorId, args.onlyShowBuffIfMutated, args.mutatorPriority, args.onlyAffectParagon);
            // Each value below is written only when it is non-default, so false or 0 leaves what
            // the constructor put on the model. For example, customRadius = 0 can never be
            // assigned explicitly through this builder.
            if (args.isCustomRadius)
                model.isCustomRadius = args.isCustomRadius;

            if (args.customRadius != 0)
                model.customRadius = args.customRadius;

            if (args.appliesToOwningTower)
                model.appliesToOwningTower = args.appliesToOwningTower;

            if (args.showBuffIcon)
                model.showBuffIcon = args.showBuffIcon;

            if (args.maxStackSize != 0)
                model.maxStackSize = args.maxStackSize;

            args.OnCreate(model);
            return model;
        }
    }
}
