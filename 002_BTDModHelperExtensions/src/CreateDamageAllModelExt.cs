/*
 * Builds a DamageAllModel from an Args object that holds only a damage amount. It converts through
 * the implicit operator, which calls the constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Powers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageAllModelExt
{
    public static DamageAllModel Create()
    {
        return new Args();
    }
    public static DamageAllModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageAllModel>
    {
        /// <summary>
        /// Defaults to 0f, so Create() with no arguments yields a model with a zero amount.
        /// </summary>
        public float amount { get; set; } = 0f;

        public static implicit operator DamageAllModel(Args args)
        {
            var model = new DamageAllModel(args.name, args.amount);
            // Runs on the finished model.
            args.OnCreate(model);
            return model;
        }
            
    }

}
