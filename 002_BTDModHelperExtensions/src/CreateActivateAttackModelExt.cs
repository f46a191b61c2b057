/*
 * Builds ActivateAttackModel instances from named Args. The implicit operator passes name,
 * lifespan, processOnActivate, attacks and six flags to the constructor. It then overwrites
 * lifespanFrames and Lifespan only when they are non-zero, and calls OnCreate last.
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
public static class CreateActivateAttackModelExt
{
    public static ActivateAttackModel Create() => new Args();

    public class Args : ModelArgs<ActivateAttackModel>
    {
        public AttackModel[] attacks { get; set; } = null;
        public bool processOnActivate { get; set; } = false;
        public bool cancelIfNoTargets { get; set; } = false;
        public bool turnOffExisting { get; set; } = false;
        public bool endOnRoundEnd { get; set; } = false;
        public bool endOnDefeatScreen { get; set; } = false;
        public bool isOneShot { get; set; } = false;
        public bool isSaved { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        /// <summary>
        /// Lifespan differs from lifespan only by case: lifespan goes to the constructor, while
        /// Lifespan is assigned afterwards and only if it is non-zero.
        /// </summary>
        public float Lifespan { get; set; } = 0;

        public static implicit operator ActivateAttackModel(Args args)
        {
            // The argument order follows the constructor, not the declarations: lifespan is
            // second, and attacks is third, after processOnActivate.
            var obj
                = new ActivateAttackModel(args.name,
                    args.lifespan,
                    args.processOnActivate,
                    args.attacks,
                    args.cancelIfNoTargets,
                    args.turnOffExisting,
                    args.endOnRoundEnd,
                    args.endOnDefeatScreen,
                    args.isOneShot,
                    args.isSaved);
                // With lifespan = 2 and lifespanFrames = 0, the frame count stays as the
                // constructor set it, while lifespanFrames = 90 overwrites it. Lifespan is
                // assigned after lifespanFrames, so when both are set the Lifespan assignment is
                // the later one.
                if (args.lifespanFrames != 0)
                    obj.lifespanFrames = args.lifespanFrames;
                if (args.Lifespan != 0)
                    obj.Lifespan = args.Lifespan;
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAttackModel Create(Args args) => (ActivateAttackModel)args;
}
