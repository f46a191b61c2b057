/*
 * Builds a BonusCashZoneModel from named Args: a multiplier, stack and group names defaulting to
 * empty strings, and a stack limit defaulting to 0. Both Create overloads return an Args. The
 * implicit conversion passes all five values to the constructor before calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateBonusCashZoneModelExt
{
    public static BonusCashZoneModel Create()
    {
        return new Args();
    }

    public static BonusCashZoneModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BonusCashZoneModel>
    {
        public float multiplier { get; set; } = 0;

        public string stackName { get; set; } = "";

        public string groupName { get; set; } = "";

        public int stackLimit { get; set; } = 0;

        public static implicit operator BonusCashZoneModel(Args args)
        {
            var model = new BonusCashZoneModel(args.name, args.multiplier, args.stackName,
                args.groupName, args.stackLimit);
            args.OnCreate(model);
            return model;
        }
    }
}
