/*
 * Builds AcidPoolModel instances from named properties on Args. The implicit operator passes name,
 * lifespan, lifespanIfMisses, radiusIfMisses and pierce to the constructor. It then copies five
 * more values onto the new object, but only those the caller set to something other than 0. Last,
 * it calls OnCreate with the finished object. Both Create overloads end in that operator.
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
public static class CreateAcidPoolModelExt
{
    public static AcidPoolModel Create() => new Args();

    public class Args : ModelArgs<AcidPoolModel>
    {
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        public float lifespanIfMisses { get; set; } = 0;
        public int lifespanFramesIfMisses { get; set; } = 0;
        public float radiusIfMisses { get; set; } = 0;
        public float pierce { get; set; } = 0;
        /// <summary>
        /// Lifespan and LifespanIfMisses differ from lifespan and lifespanIfMisses only by case;
        /// the uppercase pair is assigned after construction instead of being passed to the
        /// constructor.
        /// </summary>
        public float Lifespan { get; set; } = 0;
        public float LifespanIfMisses { get; set; } = 0;
        public int collisionPass { get; set; } = 0;

        public static implicit operator AcidPoolModel(Args args)
        {
            var obj
                = new AcidPoolModel(args.name,
                    args.lifespan,
                    args.lifespanIfMisses,
                    args.radiusIfMisses,
                    args.pierce);
                // Zero means unset: with lifespanFrames = 0 the frame count stays as the
                // constructor left it, while lifespanFrames = 30 overwrites it with 30. None of
                // these five properties can be used to force a value of 0.
                if (args.lifespanFrames != 0)
                    obj.lifespanFrames = args.lifespanFrames;
                if (args.lifespanFramesIfMisses != 0)
                    obj.lifespanFramesIfMisses = args.lifespanFramesIfMisses;
                if (args.Lifespan != 0)
                    obj.Lifespan = args.Lifespan;
                if (args.LifespanIfMisses != 0)
                    obj.LifespanIfMisses = args.LifespanIfMisses;
                if (args.collisionPass != 0)
                    obj.collisionPass = args.collisionPass;
            // OnCreate runs after every conditional assignment, so it receives the fully populated
            // model.
            args.OnCreate(obj);
            return obj;
        }
    }

    public static AcidPoolModel Create(Args args) => (AcidPoolModel)args;
}
