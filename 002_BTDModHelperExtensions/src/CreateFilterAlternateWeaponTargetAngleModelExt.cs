/*
 * Builds a FilterAlternateWeaponTargetAngleModel from a field-of-view angle and a backward-cone
 * rotation offset, then runs OnCreate. Create() gives zero for both.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterAlternateWeaponTargetAngleModelExt
{
    public static FilterAlternateWeaponTargetAngleModel Create()
    {
        return new Args();
    }

    public static FilterAlternateWeaponTargetAngleModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FilterAlternateWeaponTargetAngleModel>
    {
        public static implicit operator FilterAlternateWeaponTargetAngleModel(Args args)
        {
            // Both values go straight into the constructor without checks, so values outside the
            // ranges the summaries below recommend reach the model unchanged.
            var model = new FilterAlternateWeaponTargetAngleModel(args.name, args.fieldOfView,
                args.baseTowerRotationOffset);
            args.OnCreate(model);
            return model;
        }

        /// <summary>
        /// The field of view angle (in degrees): provides a cone of about four times the given angle in the front of the tower. 
        /// </summary>
        public float fieldOfView { get; set; } = 0f;

        /// <summary>
        /// Adds an angle offset to the backwards cone direction.
        /// Can be used to make cones face outward rather than inward. Only recommended for use with fieldOfView
        /// of 30 or less, or backward targeting will overlap with forward targeting.  
        /// </summary>
        public float baseTowerRotationOffset { get; set; } = 0f;
    }
}
