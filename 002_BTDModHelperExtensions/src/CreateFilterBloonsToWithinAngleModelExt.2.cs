/*
 * Builds a FilterBloonsToWithinAngleModel from name, originDegrees, angleDegrees and
 * useTowerOrigin held in Args. The implicit operator calls the constructor with them and then
 * OnCreate on the result. Create() gives 0, 0 and false.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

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
        public float originDegrees { get; set; } = 0.0f;
        public float angleDegrees { get; set; } = 0.0f;
        public bool useTowerOrigin { get; set; } = false;
        
        /// <summary>
        /// The two angle values are both floats in degrees. They must stay in this order, because a
        /// swap would compile unnoticed.
        /// </summary>
        public static implicit operator FilterBloonsToWithinAngleModel(Args args)
        {
            var model = new FilterBloonsToWithinAngleModel(
                args.name, args.originDegrees, args.angleDegrees, args.useTowerOrigin);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
