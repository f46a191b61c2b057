/*
 * Builds a FilterCollisionWhileMovingModel from an Args carrying only name. The implicit operator
 * constructs the model and then calls OnCreate on it. Create() converts an Args left at its
 * defaults.
 */
using Il2CppAssets.Scripts.Models.Towers.Filters;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFilterCollisionWhileMovingModelExt
{
    public static FilterCollisionWhileMovingModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Returning args runs the implicit operator, so the caller's Args object has OnCreate called
    /// on the new model.
    /// </summary>
    public static FilterCollisionWhileMovingModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FilterCollisionWhileMovingModel>
    {
        
        public static implicit operator FilterCollisionWhileMovingModel(Args args)
        {
            var model = new FilterCollisionWhileMovingModel(
                args.name);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
