/*
 * Builds a FilterAlternateWeaponTargetAngleModel from name, fieldOfView and
 * baseTowerRotationOffset held in Args. The implicit operator passes them to the constructor and
 * then calls OnCreate on the model. Create() supplies 0 for both floats.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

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
        /// <summary>
        /// Both floats default to 0 and go to the constructor in declaration order, fieldOfView
        /// first. Swapping them would compile because they share a type.
        /// </summary>
        public float fieldOfView { get; set; } = 0.0f;
        public float baseTowerRotationOffset { get; set; } = 0.0f;
        
        public static implicit operator FilterAlternateWeaponTargetAngleModel(Args args)
        {
            var model = new FilterAlternateWeaponTargetAngleModel(
                args.name, args.fieldOfView, args.baseTowerRotationOffset);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
