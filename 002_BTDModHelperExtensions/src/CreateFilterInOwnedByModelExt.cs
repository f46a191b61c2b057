/*
 * Builds a FilterInOwnedByModel from an Args that carries only name. The implicit operator
 * constructs the model and then calls OnCreate. Create() converts a fresh Args.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterInOwnedByModelExt
{
    public static FilterInOwnedByModel Create()
    {
        return new Args();
    }
    
    public static FilterInOwnedByModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterInOwnedByModel>
    {
        
        /// <summary>
        /// Only name reaches the constructor. A null Args throws when name is read.
        /// </summary>
        public static implicit operator FilterInOwnedByModel(Args args)
        {
            var model = new FilterInOwnedByModel(
                args.name);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
