/*
 * Builds a FilterBadImmunityModel from an Args holding only name. The implicit conversion
 * constructs it and then runs OnCreate. Create() and Create(Args) differ only in which Args they
 * convert.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterBadImmunityModelExt
{
    public static FilterBadImmunityModel Create()
    {
        return new Args();
    }
    
    public static FilterBadImmunityModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterBadImmunityModel>
    {
        
        /// <summary>
        /// Reading args.name means a null Args throws here before any model is built.
        /// </summary>
        public static implicit operator FilterBadImmunityModel(Args args)
        {
            var model = new FilterBadImmunityModel(
                args.name);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
