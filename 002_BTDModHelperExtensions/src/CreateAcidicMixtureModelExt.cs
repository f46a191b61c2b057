/*
 * Builds AcidicMixtureModel instances, whose constructor takes only a name, so Args declares no
 * properties of its own.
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
public static class CreateAcidicMixtureModelExt
{
    public static AcidicMixtureModel Create() => new Args();

    public class Args : ModelArgs<AcidicMixtureModel>
    {

        /// <summary>
        /// The model is constructed from args.name alone and then passed to OnCreate. Every other
        /// field keeps the value its constructor gives it unless it is changed on the returned
        /// object.
        /// </summary>
        public static implicit operator AcidicMixtureModel(Args args)
        {
            var obj
                = new AcidicMixtureModel(args.name);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// Casting runs the implicit operator above; Create() does the same with a default Args.
    /// </summary>
    public static AcidicMixtureModel Create(Args args) => (AcidicMixtureModel)args;
}
