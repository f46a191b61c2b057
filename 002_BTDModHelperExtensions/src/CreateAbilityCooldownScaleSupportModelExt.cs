/*
 * Builds an AbilityCooldownScaleSupportModel from a settings object. Both Create overloads end in
 * the implicit conversion on Args, which calls the model's constructor with most settings, then
 * writes the few remaining settings only when they differ from their defaults, and finally passes
 * the object to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCooldownScaleSupportModelExt
{
    /// <summary>
    /// Creates a new Ability Cooldown Scale Support Model
    /// </summary>
    public static AbilityCooldownScaleSupportModel Create()
    {
        // A fresh Args keeps every default, and returning it as the model type runs the implicit
        // conversion below.
        return new CreateAbilityCooldownScaleSupportModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Cooldown Scale Support Model
    /// </summary>
    public static AbilityCooldownScaleSupportModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityCooldownScaleSupportModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityCooldownScaleSupportModel>
    {
        public bool isUnique { get; set; } = false;
        public float abilityCooldownSpeedScale { get; set; } = 0f;
        public bool affectsOnlyWater { get; set; } = false;
        public int mutatorPriority { get; set; } = 1;
        public string mutatorId { get; set; } = "";
        public TowerFilterModel[]? filters { get; set; } = null;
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

        public static implicit operator AbilityCooldownScaleSupportModel(Args args)
        {
            // The arguments follow the constructor's order, not the order the properties are
            // declared in: mutatorId comes before onlyShowBuffIfMutated, and mutatorPriority comes
            // after it.
            var obj = new AbilityCooldownScaleSupportModel(
                args.name,
                args.isUnique,
                args.abilityCooldownSpeedScale,
                args.affectsOnlyWater,
                args.isGlobal,
                (Il2CppReferenceArray<TowerFilterModel>)args.filters,
                args.buffLocsName,
                args.buffIconName,
                args.mutatorId,
                args.onlyShowBuffIfMutated,
                args.mutatorPriority,
                args.onlyAffectParagon
            );

            // These five settings are not constructor parameters, so they are assigned afterwards,
            // each only when it is true or non-zero. For example, a customRadius of 40 is written,
            // while 0 leaves whatever the constructor set.
            if (args.isCustomRadius) obj.isCustomRadius = args.isCustomRadius;
            if (args.customRadius != 0) obj.customRadius = args.customRadius;
            if (args.appliesToOwningTower) obj.appliesToOwningTower = args.appliesToOwningTower;
            if (args.showBuffIcon) obj.showBuffIcon = args.showBuffIcon;
            if (args.maxStackSize != 0) obj.maxStackSize = args.maxStackSize;

            // Runs last so the callback sees every assigned value and can change any of them.
            args.OnCreate(obj);

            return obj;
        }
    }
}
