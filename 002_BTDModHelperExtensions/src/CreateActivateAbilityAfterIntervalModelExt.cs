/*
 * Builds ActivateAbilityAfterIntervalModel instances from Args. The implicit operator passes name,
 * abilityModel and interval to the constructor. It overwrites intervalFrames only when the caller
 * gave a non-zero value, and it calls OnCreate last.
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
public static class CreateActivateAbilityAfterIntervalModelExt
{
    public static ActivateAbilityAfterIntervalModel Create() => new Args();

    public class Args : ModelArgs<ActivateAbilityAfterIntervalModel>
    {
        /// <summary>
        /// The AbilityModel reference is handed to the constructor directly; a default Args passes
        /// null.
        /// </summary>
        public AbilityModel abilityModel { get; set; } = null;
        public float interval { get; set; } = 0;
        public int intervalFrames { get; set; } = 0;

        public static implicit operator ActivateAbilityAfterIntervalModel(Args args)
        {
            var obj
                = new ActivateAbilityAfterIntervalModel(args.name,
                    args.abilityModel,
                    args.interval);
                // Setting intervalFrames = 60 replaces the frame count after construction, while 0
                // leaves the value the constructor set.
                if (args.intervalFrames != 0)
                    obj.intervalFrames = args.intervalFrames;
            // OnCreate comes after the intervalFrames override, so it sees the final value.
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAbilityAfterIntervalModel Create(Args args) => (ActivateAbilityAfterIntervalModel)args;
}
