/*
 * Turns Args into a DamageModifierUnstableConcoctionModel, whose constructor takes only the name.
 * The one extra setting, collisionPass, is written only when nonzero. OnCreate receives the model
 * before both Create overloads return it.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageModifierUnstableConcoctionModelExt
{
    public static DamageModifierUnstableConcoctionModel Create() => new Args();
    public static DamageModifierUnstableConcoctionModel Create(Args args) => args;

    public class Args : ModelArgs<DamageModifierUnstableConcoctionModel>
    {
        public int collisionPass { get; set; } = 0;

        public static implicit operator DamageModifierUnstableConcoctionModel(Args args)
        {
            var dmg = new DamageModifierUnstableConcoctionModel(args.name);

            if (args.collisionPass != 0)
                dmg.collisionPass = args.collisionPass;
            args.OnCreate(dmg);
            return dmg;
        }
    }
}
