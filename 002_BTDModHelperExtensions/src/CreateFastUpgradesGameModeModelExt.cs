/*
 * Builds a FastUpgradesGameModeModel from a max tier and an upgrade mode type, then runs OnCreate.
 * Unlike the other models here, its constructor takes no name.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateFastUpgradesGameModeModelExt
{
    public static FastUpgradesGameModeModel Create()
    {
        return new Args();
    }

    public static FastUpgradesGameModeModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<FastUpgradesGameModeModel>
    {
        public static implicit operator FastUpgradesGameModeModel(Args args)
        {
            var model = new FastUpgradesGameModeModel(args.maxTier, args.fastUpgradesModeType);
            // The inherited name is applied only when it is set, so a null name keeps whatever the
            // constructor assigned.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }

        public int maxTier { get; set; } = 0;

        public FastUpgradesType fastUpgradesModeType { get; set; } = default;
    }
}
