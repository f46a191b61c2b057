/*
 * Builds AcidicMixtureCheckModel instances from Args, whose name, maxCount and mutationId go
 * straight into the constructor in that order. Create() converts a default Args and Create(Args)
 * casts the caller's Args. Both reach the implicit operator, which constructs the model and calls
 * OnCreate before returning it.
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
public static class CreateAcidicMixtureCheckModelExt
{
    public static AcidicMixtureCheckModel Create() => new Args();

    public class Args : ModelArgs<AcidicMixtureCheckModel>
    {
        /// <summary>
        /// Defaults of 0 and an empty string are passed through unchanged; no value here is skipped
        /// when left at its default.
        /// </summary>
        public int maxCount { get; set; } = 0;
        public string mutationId { get; set; } = "";

        public static implicit operator AcidicMixtureCheckModel(Args args)
        {
            var obj
                = new AcidicMixtureCheckModel(args.name,
                    args.maxCount,
                    args.mutationId);
            args.OnCreate(obj);
            return obj;
        }
    }

    public static AcidicMixtureCheckModel Create(Args args) => (AcidicMixtureCheckModel)args;
}
