/*
 * Builds a FilterIfAttackHasTargetModel from name and attackName held in Args. The implicit
 * operator constructs the model and then hands it to OnCreate. Create() converts an Args whose
 * attackName is its default.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterIfAttackHasTargetModelExt
{
    public static FilterIfAttackHasTargetModel Create()
    {
        return new Args();
    }
    
    public static FilterIfAttackHasTargetModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterIfAttackHasTargetModel>
    {
        public string attackName { get; set; } = "";
        
        /// <summary>
        /// Both values are strings passed in the order name then attackName. Swapping them would
        /// compile.
        /// </summary>
        public static implicit operator FilterIfAttackHasTargetModel(Args args)
        {
            var model = new FilterIfAttackHasTargetModel(
                args.name, args.attackName);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
