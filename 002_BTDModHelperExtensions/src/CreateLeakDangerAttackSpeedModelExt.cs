/*
 * Creates a LeakDangerAttackSpeedModel whose only setting, maxRateIncreasePercent, goes straight
 * to the constructor before OnCreate runs on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateLeakDangerAttackSpeedModelExt
{
    public static LeakDangerAttackSpeedModel Create() => new Args();

    public static LeakDangerAttackSpeedModel Create(Args args) => args;

    public class Args : ModelArgs<LeakDangerAttackSpeedModel>
    {
        public float maxRateIncreasePercent { get; set; } = 0f;

        public static implicit operator LeakDangerAttackSpeedModel(Args args)
        {
            // With Create() the percent stays 0f, because no override step follows.
            var model = new LeakDangerAttackSpeedModel(args.name, args.maxRateIncreasePercent);

            args.OnCreate(model);

            return model;
        }
    }
}
