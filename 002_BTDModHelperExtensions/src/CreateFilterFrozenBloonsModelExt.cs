/*
 * Builds a FilterFrozenBloonsModel from an Args holding only name. The implicit conversion calls
 * the constructor and then OnCreate. Create() and Create(Args) both end in that conversion.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterFrozenBloonsModelExt
{
    public static FilterFrozenBloonsModel Create()
    {
        return new Args();
    }
    
    public static FilterFrozenBloonsModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterFrozenBloonsModel>
    {
        
        /// <summary>
        /// OnCreate receives the model only after the constructor has returned it.
        /// </summary>
        public static implicit operator FilterFrozenBloonsModel(Args args)
        {
            var model = new FilterFrozenBloonsModel(
                args.name);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
