/*
 * Turns Args into a DamageModifierWrathModel. rbeThreshold, damage and maxDamageBoost are whole
 * numbers that default to 0 and go straight to the constructor, while collisionPass overrides the
 * constructor's value only when nonzero. Create() converts a default Args and Create(Args)
 * converts the caller's, and both return after OnCreate has seen the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageModifierWrathModelExt
{
    public static DamageModifierWrathModel Create() => new Args();
    public static DamageModifierWrathModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierWrathModel>
    {
        public int rbeThreshold { get; set; } = 0;
        public int damage { get; set; } = 0;
        public int maxDamageBoost { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator DamageModifierWrathModel(Args args)
        {
            var dmg = new DamageModifierWrathModel(args.name,
                args.rbeThreshold, args.damage, args.maxDamageBoost);

            if (args.collisionPass != 0)
                dmg.collisionPass = args.collisionPass;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
