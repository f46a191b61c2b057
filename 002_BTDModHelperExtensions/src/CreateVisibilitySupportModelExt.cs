/*
 * Builds a VisibilitySupportModel from identity, filter, scope and buff display settings. The
 * implicit operator in Args passes nine settings to the constructor. It then writes the radius,
 * icon and stacking settings only when they differ from false or 0, and finally runs OnCreate.
 * Both Create overloads go through that operator.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateVisibilitySupportModelExt
{
    /// <summary>
    /// Creates a VisibilitySupportModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel
        Create()
    {
        return new Args();
    }

    /// <summary>
    /// Creates a VisibilitySupportModel (Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel) from the args provided.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel
        Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel>
    {
        public bool isUnique { get; set; } = false;

        public string mutatorId { get; set; } = "";

        /// <summary>
        /// Null unless set. The ! in the conversion only silences the nullable warning and does not
        /// replace the null with anything.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters { get; set; } =
            null!;

        public bool isGlobal { get; set; } = false;

        /// <summary>
        /// isCustomRadius and customRadius are applied independently. Giving customRadius without
        /// isCustomRadius still writes the radius but leaves the flag as the constructor set it.
        /// </summary>
        public bool isCustomRadius { get; set; } = false;

        public float customRadius { get; set; } = 0f;

        public bool appliesToOwningTower { get; set; } = false;

        public bool showBuffIcon { get; set; } = false;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public int maxStackSize { get; set; } = 0;

        public bool onlyShowBuffIfMutated { get; set; } = false;

        public bool onlyAffectParagon { get; set; } = false;

        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel(
            Args args)
        {
            // Arguments are positional and do not follow the declaration order above. filters
            // comes after isGlobal, and onlyAffectParagon comes before appliesToOwningTower.
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.VisibilitySupportModel(args.name,
                args.isUnique, args.mutatorId, args.isGlobal, args.filters!, args.buffLocsName,
                args.buffIconName, args.onlyAffectParagon, args.appliesToOwningTower);

            // Each of these guards treats false or 0 as unset, so they can turn a setting on but
            // never force it back to false or 0.
            if (args.isCustomRadius) model.isCustomRadius = args.isCustomRadius;

            if (args.customRadius != 0f) model.customRadius = args.customRadius;

            if (args.showBuffIcon) model.showBuffIcon = args.showBuffIcon;

            if (args.maxStackSize != 0) model.maxStackSize = args.maxStackSize;

            if (args.onlyShowBuffIfMutated) model.onlyShowBuffIfMutated = args.onlyShowBuffIfMutated;

            args.OnCreate(model);

            return model;
        }
    }
};
