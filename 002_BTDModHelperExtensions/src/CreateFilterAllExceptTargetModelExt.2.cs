/*
 * Builds a FilterAllExceptTargetModel whose only setting besides name is cantbePaused. The
 * implicit operator constructs the model and then calls OnCreate on it. Create() produces the
 * model with cantbePaused false.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterAllExceptTargetModelExt
{
    /// <summary>
    /// Both Create overloads return through the same implicit operator, so any change to
    /// construction belongs there.
    /// </summary>
    public static FilterAllExceptTargetModel Create()
    {
        return new Args();
    }
    
    public static FilterAllExceptTargetModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterAllExceptTargetModel>
    {
        public bool cantbePaused { get; set; } = false;
        
        public static implicit operator FilterAllExceptTargetModel(Args args)
        {
            var model = new FilterAllExceptTargetModel(
                args.name, args.cantbePaused);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
