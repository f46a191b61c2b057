// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyAreasActionModel instances from an array of area names.
/// </summary>
public static class CreateDestroyAreasActionModelExt
{
    public static DestroyAreasActionModel Create() => new Args();
    public static DestroyAreasActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyAreasActionModel>
    {
        /// <summary>
        /// Defaults to null, so a caller that wants any areas destroyed must set this.
        /// </summary>
        public string[] areaNames { get; set; } = null;

        public string saveId { get; set; } = "";

        public static implicit operator DestroyAreasActionModel(Args args)
        {
            // The managed string array passes through the explicit conversion to Il2CppStringArray
            // because the constructor takes the interop array type.
            var model = new DestroyAreasActionModel(args.name, (Il2CppStringArray)args.areaNames);
            // Assigned after construction and skipped only when saveId is set to null, the same
            // rule as the single-area factory.
            if (args.saveId != null) model.saveId = args.saveId;
            args.OnCreate(model);
            return model;
        }
    }
}
