/*
 * Builds a FigureEightPatternModel from an Args of name, radius, selection and rotation flags, a
 * display prefab reference, a display count and two placement flags. Create() converts defaults,
 * and Create(Args) converts the caller's values. In both cases the implicit operator constructs
 * the model and then calls OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
// ReSharper disable NakedBaseCallOrThisCall, ObjectCreationAsStatement, InconsistentNaming, CompareOfFloatsByEqualityOperator

namespace BTD_Mod_Helper.Extensions;

public static class CreateFigureEightPatternModelExt
{
    public static FigureEightPatternModel Create()
    {
        return new Args();
    }
    
    public static FigureEightPatternModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<FigureEightPatternModel>
    {
        public float radius { get; set; } = 0.0f;
        public bool isSelectable { get; set; } = false;
        public bool rotated { get; set; } = false;
        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference
        /// instead of sharing one.
        /// </summary>
        public PrefabReference display { get; set; } = new PrefabReference() { guidRef = ""};
        public int displayCount { get; set; } = 0;
        public bool useTowerPosition { get; set; } = false;
        public bool isOnSubTower { get; set; } = false;
        
        public static implicit operator FigureEightPatternModel(Args args)
        {
            // The constructor's order differs from the property order. rotated comes before
            // isSelectable, and isOnSubTower comes before useTowerPosition. The arguments are
            // placed to match the constructor, not the declarations.
            var model = new FigureEightPatternModel(
                args.name, args.radius, args.rotated, args.isSelectable, args.display, args.displayCount, args.isOnSubTower, args.useTowerPosition);
            
            args.OnCreate(model);
            
            return model;
        }
    }
}
