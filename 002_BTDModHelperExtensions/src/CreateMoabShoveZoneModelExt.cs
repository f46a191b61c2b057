/*
 * Builds a MoabShoveZoneModel from a range, three push speed scale caps (for MOAB, BFB and ZOMG)
 * and an array of filters. Create() and Create(Args) both convert an Args through the implicit
 * operator. That operator converts the filters to an Il2Cpp reference array, calls the constructor
 * and then calls OnCreate.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoabShoveZoneModelExt
{
    public static MoabShoveZoneModel Create()
    {
        return new Args();
    }

    public static MoabShoveZoneModel Create(Args args)
    {
        return args;
    }

    


    public class Args : ModelArgs<MoabShoveZoneModel>
    {
        public float range { get; set; } = 0;
        public float moabPushSpeedScaleCap { get; set; } = 0;
        public float bfbPushSpeedScaleCap { get; set; } = 0;
        public float zomgPushSpeedScaleCap { get; set; } = 0;
        public FilterModel[]? filters { get; set; } = null;

        public static implicit operator MoabShoveZoneModel(Args args)
        {
            // All numeric settings default to zero. filters defaults to null and is handed to the
            // array conversion unchanged.
            var model = new MoabShoveZoneModel(args.name,
                args.range,
                args.moabPushSpeedScaleCap,
                args.bfbPushSpeedScaleCap,
                args.zomgPushSpeedScaleCap,
                (Il2CppReferenceArray<FilterModel>)args.filters!);

            args.OnCreate(model);
            return model;
        }
    }
}
