/*
 * Turns Args into a DamageOverTimeModModel by passing name, timeReductionAmount and
 * damageIncreaseAmount to its constructor. Nothing is adjusted afterwards, so every value reaches
 * the model, defaults of 0 included, and OnCreate sees it before the Create overloads return it.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageOverTimeModModelExt
{
    public static DamageOverTimeModModel Create() => new Args();
    public static DamageOverTimeModModel Create(Args args) => args;

    public class Args : ModelArgs<DamageOverTimeModModel>
    {
        public float timeReductionAmount { get; set; } = 0f;
        public int damageIncreaseAmount { get; set; } = 0;
        public static implicit operator DamageOverTimeModModel(Args args)
        {
            var dmg = new DamageOverTimeModModel(args.name,
                args.timeReductionAmount, args.damageIncreaseAmount);

            args.OnCreate(dmg);
            return dmg;
        }
    }
}
