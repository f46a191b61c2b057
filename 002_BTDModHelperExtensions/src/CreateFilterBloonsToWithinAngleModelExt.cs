/*
 * Builds a FilterBloonsToWithinAngleModel from an origin angle, a spread angle, both in degrees,
 * and a useTowerOrigin flag, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterBloonsToWithinAngleModelExt
{
    public static FilterBloonsToWithinAngleModel Create()
    {
        return new Args();
    }

    public static FilterBloonsToWithinAngleModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FilterBloonsToWithinAngleModel>
    {
        public static implicit operator FilterBloonsToWithinAngleModel(Args args)
        {
            // No range is applied and the angles reach the constructor exactly as set, so Create()
            // yields 0 for both angles and leaves the flag false.
            var model = new FilterBloonsToWithinAngleModel(args.name, args.originDegrees, args.angleDegrees,
                args.useTowerOrigin);
            args.OnCreate(model);
            return model;
        }

        public float originDegrees { get; set; } = 0f;

        public float angleDegrees { get; set; } = 0f;

        public bool useTowerOrigin { get; set; } = false;
    }
}
