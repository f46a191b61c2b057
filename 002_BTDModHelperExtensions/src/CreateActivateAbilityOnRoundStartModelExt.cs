/*
 * Builds ActivateAbilityOnRoundStartModel instances from an Args holding a name and an
 * AbilityModel, both passed straight to the constructor. Create() converts a default Args and
 * Create(Args) casts a filled one. Both run the implicit operator, which calls OnCreate before
 * returning.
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
public static class CreateActivateAbilityOnRoundStartModelExt
{
    public static ActivateAbilityOnRoundStartModel Create() => new Args();

    public class Args : ModelArgs<ActivateAbilityOnRoundStartModel>
    {
        /// <summary>
        /// Defaults to null, which is forwarded to the constructor without a check.
        /// </summary>
        public AbilityModel abilityModel { get; set; } = null;

        public static implicit operator ActivateAbilityOnRoundStartModel(Args args)
        {
            var obj
                = new ActivateAbilityOnRoundStartModel(args.name,
                    args.abilityModel);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// The cast calls the implicit operator, so Create(args) and assigning args to an
    /// ActivateAbilityOnRoundStartModel variable build the same object.
    /// </summary>
    public static ActivateAbilityOnRoundStartModel Create(Args args) => (ActivateAbilityOnRoundStartModel)args;
}
