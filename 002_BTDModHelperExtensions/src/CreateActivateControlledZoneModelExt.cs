/*
 * Builds ActivateControlledZoneModel instances from an Args with a name and a zoneId string,
 * passed positionally to the constructor. Both Create overloads reach the implicit operator, which
 * constructs the model, calls OnCreate with it and returns it.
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
public static class CreateActivateControlledZoneModelExt
{
    public static ActivateControlledZoneModel Create() => new Args();

    public class Args : ModelArgs<ActivateControlledZoneModel>
    {
        /// <summary>
        /// An unset zoneId reaches the constructor as an empty string, not null.
        /// </summary>
        public string zoneId { get; set; } = "";

        public static implicit operator ActivateControlledZoneModel(Args args)
        {
            var obj
                = new ActivateControlledZoneModel(args.name,
                    args.zoneId);
            args.OnCreate(obj);
            return obj;
        }
    }

    /// <summary>
    /// This is equivalent to assigning the Args to an ActivateControlledZoneModel variable, since
    /// the cast runs the implicit operator.
    /// </summary>
    public static ActivateControlledZoneModel Create(Args args) => (ActivateControlledZoneModel)args;
}
