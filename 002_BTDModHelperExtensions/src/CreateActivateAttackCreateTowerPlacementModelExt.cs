/*
 * Builds ActivateAttackCreateTowerPlacementModel instances from an Args carrying a name and an
 * array of AttackModel, both passed to the constructor unchanged. Each Create overload goes
 * through the implicit operator, which constructs the model, calls OnCreate and returns it.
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
public static class CreateActivateAttackCreateTowerPlacementModelExt
{
    public static ActivateAttackCreateTowerPlacementModel Create() => new Args();

    public class Args : ModelArgs<ActivateAttackCreateTowerPlacementModel>
    {
        /// <summary>
        /// Defaults to null, so a default Args gives the constructor a null array, not an empty
        /// one.
        /// </summary>
        public AttackModel[] attacks { get; set; } = null;

        public static implicit operator ActivateAttackCreateTowerPlacementModel(Args args)
        {
            var obj
                = new ActivateAttackCreateTowerPlacementModel(args.name,
                    args.attacks);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// The cast runs the conversion above with the caller's attacks array.
    /// </summary>
    public static ActivateAttackCreateTowerPlacementModel Create(Args args) => (ActivateAttackCreateTowerPlacementModel)args;
}
