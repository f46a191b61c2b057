/*
 * Builds a FilterAllModel from an Args that carries only name. The implicit conversion constructs
 * the model and then calls OnCreate. Create() converts a fresh Args, and Create(Args) converts the
 * caller's.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterAllModelExt
{
    public static FilterAllModel Create()
    {
        return new Args();
    }
    
    public static FilterAllModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterAllModel>
    {
        
        /// <summary>
        /// name is the only value passed to the constructor, and any further setup can go through
        /// OnCreate, which runs after construction.
        /// </summary>
        public static implicit operator FilterAllModel(Args args)
        {
            var model = new FilterAllModel(
                args.name);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
