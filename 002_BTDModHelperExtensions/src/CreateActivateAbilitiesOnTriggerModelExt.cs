/*
 * Builds ActivateAbilitiesOnTriggerModel instances from Args. Unlike most of these builders, the
 * constructor takes triggerId and abilityIds but no name. The name and AllAbilities are therefore
 * assigned afterwards, each only when the caller set it. OnCreate then receives the finished
 * object.
 */
using UnityEngine;
using BTD_Mod_Helper.Api;
using Il2CppInterop.Runtime;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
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
public static class CreateActivateAbilitiesOnTriggerModelExt
{
    public static ActivateAbilitiesOnTriggerModel Create() => new Args();

    public class Args : ModelArgs<ActivateAbilitiesOnTriggerModel>
    {
        public string triggerId { get; set; } = "";
        /// <summary>
        /// Defaults to null and is passed to the constructor as is.
        /// </summary>
        public string[] abilityIds { get; set; } = null;
        public bool AllAbilities { get; set; } = false;

        public static implicit operator ActivateAbilitiesOnTriggerModel(Args args)
        {
            var obj
                = new ActivateAbilitiesOnTriggerModel(args.triggerId,
                    args.abilityIds);
                // Only true is copied; leaving AllAbilities false keeps whatever the constructor
                // set.
                if (args.AllAbilities != false)
                    obj.AllAbilities = args.AllAbilities;
                // A null name leaves the constructor's name in place; any non-null name, including
                // an empty one, replaces it.
                if (args.name != null)
                    obj.name = args.name;
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAbilitiesOnTriggerModel Create(Args args) => (ActivateAbilitiesOnTriggerModel)args;
}
