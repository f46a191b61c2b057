/*
 * Builds a FigureEightPatternModel by passing the radius, the rotation flag, selectability, the
 * display prefab and count, the sub-tower flag and useTowerPosition to the constructor, then runs
 * OnCreate. Create() gives a zero radius and count with every flag false.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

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
        public static implicit operator FigureEightPatternModel(Args args)
        {
            // The constructor takes rotated before isSelectable, while the properties below list
            // isSelectable first. Both are bool, so a swap between them would still compile.
            var model = new FigureEightPatternModel(args.name, args.radius, args.rotated, args.isSelectable,
                args.display,
                args.displayCount, args.isOnSubTower, args.useTowerPosition);
            args.OnCreate(model);
            return model;
        }

        public float radius { get; set; } = 0f;

        public bool isSelectable { get; set; } = false;

        public bool rotated { get; set; } = false;

        public PrefabReference display { get; set; } = new PrefabReference {guidRef = ""};

        public int displayCount { get; set; } = 0;

        /// <summary>
        /// If true, the pattern position will offset from tower center rather than use global position
        /// </summary>
        public bool useTowerPosition { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;
    }
}
