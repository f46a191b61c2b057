// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyProjectilesInRadiusActionModel instances from a radius, an effect prefab with its
/// display time, a power-projectile flag and an action id.
/// </summary>
public static class CreateDestroyProjectilesInRadiusActionModelExt
{
    public static DestroyProjectilesInRadiusActionModel Create() => new Args();
    public static DestroyProjectilesInRadiusActionModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyProjectilesInRadiusActionModel>
    {
        public float radius { get; set; } = 0;

        /// <summary>
        /// The initializer runs once per Args instance, so each Args creates its own
        /// PrefabReference object when it is constructed. The model is then given that object.
        /// </summary>
        public PrefabReference destroyedItemEffect { get; set; } = new PrefabReference { guidRef = "" };

        public float destroyedItemEffectTime { get; set; } = 0;

        public bool ignorePowerProjectiles { get; set; } = false;

        public string actionId { get; set; } = "";

        public static implicit operator DestroyProjectilesInRadiusActionModel(Args args)
        {
            // actionId is declared last but is passed second, right after the name. The other
            // arguments follow the property order.
            var model = new DestroyProjectilesInRadiusActionModel(args.name, args.actionId, args.radius, args.destroyedItemEffect, args.destroyedItemEffectTime, args.ignorePowerProjectiles);
            args.OnCreate(model);
            return model;
        }
    }
}
