/*
 * Builds a DamageBloonsInRadiusActionModel from named Args settings. Through the implicit
 * conversion it passes the action id, radius, damage and effect reference to the constructor, then
 * calls OnCreate.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateDamageBloonsInRadiusActionModelExt
{
    public static DamageBloonsInRadiusActionModel Create()
    {
        return new Args();
    }
    public static DamageBloonsInRadiusActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<DamageBloonsInRadiusActionModel>
    {
        public float explosionRadius { get; set; } = 0f;
        public float explosionDamage { get; set; } = 0f;
        /// <summary>
        /// The initializer runs for each Args instance, so each one gets its own PrefabReference
        /// object rather than a shared one.
        /// </summary>
        public PrefabReference explosionFx { get; set; } = new PrefabReference(){guidRef = ""};
        public string actionId { get; set; } = "";

        public static implicit operator DamageBloonsInRadiusActionModel(Args args)
        {
            // actionId is passed before radius and damage even though it is declared last, because
            // the order follows the constructor.
            var model = new DamageBloonsInRadiusActionModel(args.name, args.actionId, args.explosionRadius, args.explosionDamage, args.explosionFx);
            args.OnCreate(model);
            return model;
        }
            
    }

}
