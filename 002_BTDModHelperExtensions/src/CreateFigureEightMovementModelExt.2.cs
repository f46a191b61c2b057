/*
 * Builds a FigureEightMovementModel from an Args holding name, radius and speed. The implicit
 * conversion passes them to the constructor and then hands the model to OnCreate. Create() yields
 * radius 0 and speed 0, and Create(Args) uses whatever the caller set.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFigureEightMovementModelExt
{
    public static FigureEightMovementModel Create()
    {
        return new Args();
    }
    
    public static FigureEightMovementModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FigureEightMovementModel>
    {
        public float radius { get; set; } = 0.0f;
        public float speed { get; set; } = 0.0f;
        
        public static implicit operator FigureEightMovementModel(Args args)
        {
            var model = new FigureEightMovementModel(
                args.name, args.radius, args.speed);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
