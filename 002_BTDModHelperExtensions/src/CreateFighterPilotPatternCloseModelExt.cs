/*
 * Builds a FighterPilotPatternCloseModel from a selectability flag, an offset distance and a
 * sub-tower flag, all passed to the constructor, then runs OnCreate on it. Create() yields a model
 * with both flags false and a zero offset.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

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
        public static implicit operator FighterPilotPatternCloseModel(Args args)
        {
            // The constructor runs on every conversion, so one Args can be reused to produce
            // several separate models.
            var model = new FighterPilotPatternCloseModel(args.name, args.isSelectable, args.offsetDistance,
                args.isOnSubTower);
            args.OnCreate(model);
            return model;
        }

        public bool isSelectable { get; set; } = false;

        /// <summary>
        /// The close distance that it seeks targets at
        /// </summary>
        public float offsetDistance { get; set; } = 0f;

        public bool isOnSubTower { get; set; } = false;
    }
}
