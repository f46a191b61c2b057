/*
 * Builds a FighterPilotPatternCloseModel from an Args holding name, isSelectable, offsetDistance
 * and isOnSubTower. An implicit conversion calls the constructor and then OnCreate on the new
 * model. Create() uses the defaults false, 0 and false.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterPilotPatternCloseModelExt
{
    public static FighterPilotPatternCloseModel Create()
    {
        return new Args();
    }
    
    public static FighterPilotPatternCloseModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FighterPilotPatternCloseModel>
    {
        public bool isSelectable { get; set; } = false;
        public float offsetDistance { get; set; } = 0.0f;
        public bool isOnSubTower { get; set; } = false;
        
        /// <summary>
        /// A null Args passed to Create(Args) reaches this operator and throws when args.name is
        /// read.
        /// </summary>
        public static implicit operator FighterPilotPatternCloseModel(Args args)
        {
            var model = new FighterPilotPatternCloseModel(
                args.name, args.isSelectable, args.offsetDistance, args.isOnSubTower);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
