/*
 * Builds ActivateAttackSwitchModel instances from Args holding a name, a lifespanFrames count, two
 * AttackModel references and a processOnActivate flag. All five are passed to the constructor in
 * that order. Here lifespanFrames goes straight into the constructor instead of being assigned
 * afterwards, so a value of 0 reaches it. Both Create overloads run the implicit operator, which
 * then calls OnCreate.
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
public static class CreateActivateAttackSwitchModelExt
{
    public static ActivateAttackSwitchModel Create() => new Args();

    public class Args : ModelArgs<ActivateAttackSwitchModel>
    {
        public int lifespanFrames { get; set; } = 0;
        /// <summary>
        /// Both attacks default to null and are forwarded without checks.
        /// </summary>
        public AttackModel firstAttack { get; set; } = null;
        public AttackModel secondAttack { get; set; } = null;
        public bool processOnActivate { get; set; } = false;

        public static implicit operator ActivateAttackSwitchModel(Args args)
        {
            var obj
                = new ActivateAttackSwitchModel(args.name,
                    args.lifespanFrames,
                    args.firstAttack,
                    args.secondAttack,
                    args.processOnActivate);
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAttackSwitchModel Create(Args args) => (ActivateAttackSwitchModel)args;
}
