/*
 * Builds a FighterPilotPatternFirstModel by handing a selectability flag, an offset distance and a
 * sub-tower flag to its constructor, then runs OnCreate on it. With Create(), both flags are false
 * and the offset is zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFighterPilotPatternFirstModelExt
{
    public static FighterPilotPatternFirstModel Create()
    {
        return new Args();
    }

    public static FighterPilotPatternFirstModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FighterPilotPatternFirstModel>
    {
        public static implicit operator FighterPilotPatternFirstModel(Args args)
        {
            // The constructor runs on every conversion, so reusing one Args yields a separate
            // model each time.
            var model = new FighterPilotPatternFirstModel(args.name, args.isSelectable, args.offsetDistance,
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
