/*
 * Builds a DamageImmunityBypassModel from named Args settings. The implicit conversion passes name
 * and properties to the constructor, sets collisionPass afterwards only when it is non-zero, and
 * calls OnCreate last.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageImmunityBypassModelExt
{
    public static DamageImmunityBypassModel Create()
    {
        return new Args();
    }
    public static DamageImmunityBypassModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageImmunityBypassModel>
    {
        public string properties { get; set; } = "";
        public int collisionPass { get; set; } = 0;

        public static implicit operator DamageImmunityBypassModel(Args args)
        {
            var model = new DamageImmunityBypassModel(args.name, args.properties);
            // A collisionPass of 0 is treated as not given and leaves the constructed value; a
            // value such as 2 overwrites it.
            if (args.collisionPass != 0) model.collisionPass = args.collisionPass;
            // Runs after the optional assignment so the hook sees it.
            args.OnCreate(model);
            return model;
        }
            
    }

}
