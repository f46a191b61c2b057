/*
 * Builds a CamoBlockZoneModel: the Args conversion passes the name, mutation id, uniqueness,
 * filters, overlay type and disabled flag to the constructor, attaches a mutator when one is
 * given, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCamoBlockZoneModelExt
{
    public class Args : ModelArgs<CamoBlockZoneModel>
    {
        public string mutationId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        public FilterModel[] filters { get; set; } = null;
        public bool isDisabled { get; set; } = false;
        public CamoBlockZoneModel.RemoveCamoMutator mutator { get; set; } = null;
        public string overlayType { get; set; } = "";

        public static implicit operator CamoBlockZoneModel(Args args)
        {
            // filters is cast to Il2CppReferenceArray<FilterModel>, and overlayType comes before
            // isDisabled in the constructor's argument order.
            var newModel = new CamoBlockZoneModel(args.name, args.mutationId, args.isUnique, (Il2CppReferenceArray<FilterModel>) args.filters, args.overlayType, args.isDisabled);
            // A null mutator is skipped, leaving whatever the constructor set.
            if (args.mutator != null) newModel.mutator = args.mutator;
            args.OnCreate(newModel);
            return newModel;
        }
    }

    public static CamoBlockZoneModel Create() => new Args();
    public static CamoBlockZoneModel Create(Args args) => args;
}
