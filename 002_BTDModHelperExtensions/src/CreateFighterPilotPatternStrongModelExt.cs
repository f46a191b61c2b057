/*
 * Builds a FighterPilotPatternStrongModel by giving a selectability flag, an offset distance and a
 * sub-tower flag to its constructor, then runs OnCreate on it. An all-default Args gives both
 * flags false and a zero offset.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterPilotPatternStrongModelExt
{
    public static FighterPilotPatternStrongModel Create()
    {
        return new Args();
    }

    public static FighterPilotPatternStrongModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FighterPilotPatternStrongModel>
    {
        public static implicit operator FighterPilotPatternStrongModel(Args args)
        {
            // The constructor is called on each conversion, so reusing one Args returns a distinct
            // model each time.
            var model = new FighterPilotPatternStrongModel(args.name, args.isSelectable, args.offsetDistance,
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
