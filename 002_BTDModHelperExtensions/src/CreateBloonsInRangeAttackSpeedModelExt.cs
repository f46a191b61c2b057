/*
 * Builds a BloonsInRangeAttackSpeedModel from named Args, where the three numeric settings default
 * to 0. Create() converts a default Args, and Create(Args) converts a supplied one through the
 * implicit operator.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonsInRangeAttackSpeedModelExt
{
    public static BloonsInRangeAttackSpeedModel Create()
    {
        return new Args();
    }

    public static BloonsInRangeAttackSpeedModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonsInRangeAttackSpeedModel>
    {
        public float rateIncreasePerStack { get; set; } = 0;

        public int bloonsPerStack { get; set; } = 0;

        public int maxStacks { get; set; } = 0;

        public static implicit operator BloonsInRangeAttackSpeedModel(Args args)
        {
            var model = new BloonsInRangeAttackSpeedModel(args.name, args.rateIncreasePerStack, args.bloonsPerStack,
                args.maxStacks);
            // OnCreate runs last, after all constructor values are in place.
            args.OnCreate(model);
            return model;
        }
    }
}
