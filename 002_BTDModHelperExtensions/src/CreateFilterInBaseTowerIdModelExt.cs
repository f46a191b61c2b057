/*
 * Builds a FilterInBaseTowerIdModel from name and a baseIds string array held in Args. The
 * implicit operator calls the constructor and then OnCreate. Create() converts defaults, so
 * baseIds is null.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterInBaseTowerIdModelExt
{
    public static FilterInBaseTowerIdModel Create()
    {
        return new Args();
    }
    
    public static FilterInBaseTowerIdModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterInBaseTowerIdModel>
    {
        /// <summary>
        /// Defaults to null and reaches the constructor as that same array reference, with no copy
        /// made here.
        /// </summary>
        public string[] baseIds { get; set; } = null;
        
        public static implicit operator FilterInBaseTowerIdModel(Args args)
        {
            var model = new FilterInBaseTowerIdModel(
                args.name, args.baseIds);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
