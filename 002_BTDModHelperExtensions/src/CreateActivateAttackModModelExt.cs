/*
 * Builds ActivateAttackModModel instances from an Args with a name and an additionalTime, both
 * passed positionally to the constructor. Create() converts a default Args and Create(Args) casts
 * the caller's. Both therefore run the same implicit operator, which calls OnCreate on the new
 * model before returning it.
 */
using UnityEngine;
using BTD_Mod_Helper.Api;
using Il2CppInterop.Runtime;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Unity;
using Il2CppSystem;
using Il2CppAssets.Scripts.Models.GenericBehaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Filters;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Newtonsoft.Json;
using BTD_Mod_Helper.Api.Helpers;
using BTD_Mod_Helper.Extensions;

namespace BTD_Mod_Helper.Extensions;
public static class CreateActivateAttackModModelExt
{
    public static ActivateAttackModModel Create() => new Args();

    public class Args : ModelArgs<ActivateAttackModModel>
    {
        /// <summary>
        /// An additionalTime of 0 is passed to the constructor as is; no value here is treated as
        /// unset.
        /// </summary>
        public float additionalTime { get; set; } = 0;

        public static implicit operator ActivateAttackModModel(Args args)
        {
            var obj
                = new ActivateAttackModModel(args.name,
                    args.additionalTime);
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAttackModModel Create(Args args) => (ActivateAttackModModel)args;
}
