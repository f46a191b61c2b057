/*
 * Builds a FighterPilotPatternLastModel from the same three settings as the other pilot patterns,
 * a selectability flag, an offset distance and a sub-tower flag, then runs OnCreate. Create()
 * leaves both flags false and the offset at zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterPilotPatternLastModelExt
{
    public static FighterPilotPatternLastModel Create()
    {
        return new Args();
    }

    public static FighterPilotPatternLastModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FighterPilotPatternLastModel>
    {
        public static implicit operator FighterPilotPatternLastModel(Args args)
        {
            // Each conversion constructs a new model, so a single Args can serve several Create
            // calls.
            var model = new FighterPilotPatternLastModel(args.name, args.isSelectable, args.offsetDistance,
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
