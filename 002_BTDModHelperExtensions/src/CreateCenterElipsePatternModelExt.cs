/*
 * Builds a CenterElipsePatternModel from an Args object whose properties hold every constructor
 * argument. Both Create overloads end in the implicit conversion. It calls the game constructor
 * with the stored values and then runs OnCreate on the new model, so each conversion yields a
 * separate model and fires the hook once.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCenterElipsePatternModelExt
{
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CenterElipsePatternModel Create()
    {
        return new Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CenterElipsePatternModel Create(
        this Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CenterElipsePatternModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors
            .CenterElipsePatternModel(Args args)
        {
            // Arguments follow the constructor's order, not the order the properties are declared
            // in: isOnSubTower is passed before canSelectPoint and pointDisplay.
            var model = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors.CenterElipsePatternModel(
                args.name, args.widthRadius, args.heightRadius, args.isSelectable, args.reverse, args.display,
                args.displayCount, args.isOnSubTower, args.canSelectPoint, args.pointDisplay);
            args.OnCreate(model);
            return model;
        }

        public float widthRadius { get; set; } = 0;

        public float heightRadius { get; set; } = 0;

        public bool isSelectable { get; set; } = false;

        public bool reverse { get; set; } = false;

        /// <summary>
        /// The initializer runs once per Args instance, so each Args starts with its own
        /// PrefabReference instead of sharing one with other Args objects.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference display { get; set; } = new()
        {
            guidRef = ""
        };

        public int displayCount { get; set; } = 0;

        public bool canSelectPoint { get; set; } = false;

        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference pointDisplay { get; set; } = new()
        {
            guidRef = ""
        };

        public bool isOnSubTower { get; set; } = false;
    }
}
