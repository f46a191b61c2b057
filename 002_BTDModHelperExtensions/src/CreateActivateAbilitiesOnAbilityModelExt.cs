/*
 * Builds ActivateAbilitiesOnAbilityModel instances from an Args holding a name and an
 * abilityToFind string, both passed to the constructor. Either Create overload ends in the
 * implicit operator, which constructs the model, calls OnCreate on it and returns it.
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
public static class CreateActivateAbilitiesOnAbilityModelExt
{
    public static ActivateAbilitiesOnAbilityModel Create() => new Args();

    public class Args : ModelArgs<ActivateAbilitiesOnAbilityModel>
    {
        /// <summary>
        /// Left at its default, this gives the constructor an empty string, not null.
        /// </summary>
        public string abilityToFind { get; set; } = "";

        public static implicit operator ActivateAbilitiesOnAbilityModel(Args args)
        {
            var obj
                = new ActivateAbilitiesOnAbilityModel(args.name,
                    args.abilityToFind);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// For example, Create(new Args { abilityToFind = "X" }) builds the model with abilityToFind
    /// "X" through this cast.
    /// </summary>
    public static ActivateAbilitiesOnAbilityModel Create(Args args) => (ActivateAbilitiesOnAbilityModel)args;
}
