/*
 * Builds AcidPoolModModel instances from a settable Args object instead of calling the positional
 * constructor directly. Both Create overloads go through the implicit conversion in Args. That
 * conversion passes name and additionalTime to the constructor, hands the result to OnCreate and
 * then returns it.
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
public static class CreateAcidPoolModModelExt
{
    /// <summary>
    /// Converting a fresh Args gives a model with additionalTime 0 and whatever name Args inherits
    /// by default.
    /// </summary>
    public static AcidPoolModModel Create() => new Args();

    public class Args : ModelArgs<AcidPoolModModel>
    {
        public float additionalTime { get; set; } = 0;

        public static implicit operator AcidPoolModModel(Args args)
        {
            var obj
                = new AcidPoolModModel(args.name,
                    args.additionalTime);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// The explicit cast runs the same implicit operator, so setting additionalTime = 2 yields a
    /// model constructed with 2.
    /// </summary>
    public static AcidPoolModModel Create(Args args) => (AcidPoolModModel)args;
}
