/*
 * Builds ActivateAttackCollisionSupportZoneModel instances from named Args properties. The
 * implicit operator passes twelve of them to the constructor, in an order that differs from their
 * declaration order. It then sets lifespanFrames, showBuffIcon and isGlobal only where the caller
 * changed them from 0 or false. Finally it calls OnCreate.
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
public static class CreateActivateAttackCollisionSupportZoneModelExt
{
    public static ActivateAttackCollisionSupportZoneModel Create() => new Args();

    public class Args : ModelArgs<ActivateAttackCollisionSupportZoneModel>
    {
        public float range { get; set; } = 0;
        public float maxNumTowersModified { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        public bool canEffectThisTower { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public float lifespanFrames { get; set; } = 0;
        public DisplayModel displayModel { get; set; } = null;
        public bool useTowerRange { get; set; } = false;
        public TowerFilterModel[] filters { get; set; } = null;
        public bool showBuffIcon { get; set; } = false;
        public bool isGlobal { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";

        public static implicit operator ActivateAttackCollisionSupportZoneModel(Args args)
        {
            // The constructor is positional, so this order matters: mutatorId and isUnique come
            // before range, and filters comes last, after useTowerRange. Any added or reordered
            // argument must follow the constructor's parameters, not the property list.
            var obj
                = new ActivateAttackCollisionSupportZoneModel(args.name,
                    args.mutatorId,
                    args.isUnique,
                    args.range,
                    args.maxNumTowersModified,
                    args.canEffectThisTower,
                    args.lifespan,
                    args.displayModel,
                    args.buffLocsName,
                    args.buffIconName,
                    args.useTowerRange,
                    args.filters);
                // For example, lifespanFrames = 120 overwrites the frame count after construction,
                // while 0 keeps whatever the constructor set. A zero frame count therefore cannot
                // be forced through Args.
                if (args.lifespanFrames != 0)
                    obj.lifespanFrames = args.lifespanFrames;
                // These two flags are copied only when true; false leaves the constructor's value.
                if (args.showBuffIcon != false)
                    obj.showBuffIcon = args.showBuffIcon;
                if (args.isGlobal != false)
                    obj.isGlobal = args.isGlobal;
            // OnCreate receives the object after all three overrides have been applied.
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateAttackCollisionSupportZoneModel Create(Args args) => (ActivateAttackCollisionSupportZoneModel)args;
}
