/*
 * Builds a DamageBasedAttackSpeedModel by passing the Args values into its constructor in one
 * call. OnCreate then sees the result before it is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBasedAttackSpeedModelExt
{
    public static DamageBasedAttackSpeedModel Create() =>
        new Args();

    public static DamageBasedAttackSpeedModel Create(Args args) => args;

    public class Args : ModelArgs<DamageBasedAttackSpeedModel>
    {
        public float damageThreshold { get; set; } = 0;
        public float increasePerThreshold { get; set; } = 0;
        public int maxStacks { get; set; } = 0;
        public int maxTimeInFramesWithoutDamage { get; set; } = 0;
        public float damageCap { get; set; } = 0;

        public static implicit
            operator DamageBasedAttackSpeedModel(Args args)
        {
            // The constructor takes maxTimeInFramesWithoutDamage second, before
            // increasePerThreshold, even though the properties are declared the other way round.
            // Swapping these two lines would silently put each value in the other's slot when the
            // two parameter types match.
            var model = new DamageBasedAttackSpeedModel(args.name,
                args.damageThreshold,
                args.maxTimeInFramesWithoutDamage,
                args.increasePerThreshold,
                args.maxStacks,
                args.damageCap);

            args.OnCreate(model);
            return model;
        }
    }
}
