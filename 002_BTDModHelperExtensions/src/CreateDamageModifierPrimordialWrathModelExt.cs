/*
 * Turns an Args object into a DamageModifierPrimordialWrathModel. Create() converts a default Args
 * and Create(Args) converts the caller's, and the conversion passes the numeric settings and the
 * active flag straight to the constructor.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageModifierPrimordialWrathModelExt
{
    public static DamageModifierPrimordialWrathModel Create() => new Args();
    public static DamageModifierPrimordialWrathModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierPrimordialWrathModel>
    {
        public int rbeThreshold { get; set; } = 0;
        public float damageMultiplier { get; set; } = 1f;
        public float maxDamageMultiplier { get; set; } = 0f;
        public int extraRbePerBossSkull { get; set; } = 0;
        public bool active { get; set; } = false;
        public int collisionPass { get; set; } = 0;
        
        public static implicit operator DamageModifierPrimordialWrathModel(Args args)
        {
            var dmg = new DamageModifierPrimordialWrathModel(args.name,
                args.rbeThreshold, args.damageMultiplier, args.maxDamageMultiplier, args.extraRbePerBossSkull, args.active);

            // Zero counts as unset, so collisionPass 0 keeps whatever the constructor chose, while
            // a value such as 2 is written over it.
            if (args.collisionPass != 0)
                dmg.collisionPass = args.collisionPass;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
