/*
 * Builds a DamageBasedAttackSpeedModel from named Args settings, passing all five values to the
 * constructor through the implicit conversion and then calling OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBasedAttackSpeedModelExt
{
    public static DamageBasedAttackSpeedModel Create()
    {
        return new Args();
    }
    public static DamageBasedAttackSpeedModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageBasedAttackSpeedModel>
    {
        /// <summary>
        /// Every setting defaults to zero and is passed without checks. An unset Args therefore
        /// yields a model whose threshold, increase, stack limit, frame limit and cap are all zero.
        /// </summary>
        public float damageThreshold { get; set; } = 0f;
        public float increasePerThreshold { get; set; } = 0f;
        public int maxStacks { get; set; } = 0;
        public int maxTimeInFramesWithoutDamage { get; set; } = 0;
        public float damageCap { get; set; } = 0f;

        public static implicit operator DamageBasedAttackSpeedModel(Args args)
        {
            // maxTimeInFramesWithoutDamage is the second value here although it is declared
            // fourth; keep this constructor order when editing.
            var model = new DamageBasedAttackSpeedModel(args.name, args.damageThreshold, args.maxTimeInFramesWithoutDamage, args.increasePerThreshold, args.maxStacks, args.damageCap);
            args.OnCreate(model);
            return model;
        }

    }

}
