/*
 * Builds ActivateDamageBypassSupportZoneModel instances from named Args. The implicit operator
 * passes thirteen values to the constructor, including a properties string that the collision
 * support zone builder does not take. It then sets lifespanFrames, showBuffIcon and isGlobal only
 * where they differ from 0 or false. Finally it hands the object to OnCreate.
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
public static class CreateActivateDamageBypassSupportZoneModelExt
{
    public static ActivateDamageBypassSupportZoneModel Create() => new Args();

    public class Args : ModelArgs<ActivateDamageBypassSupportZoneModel>
    {
        public float range { get; set; } = 0;
        public float maxNumTowersModified { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        public bool isUnique { get; set; } = false;
        public bool canEffectThisTower { get; set; } = false;
        public float lifespan { get; set; } = 0;
        public float lifespanFrames { get; set; } = 0;
        public DisplayModel displayModel { get; set; } = null;
        public TowerFilterModel[] filters { get; set; } = null;
        public bool useTowerRange { get; set; } = false;
        /// <summary>
        /// This is passed to the constructor between lifespan and displayModel.
        /// </summary>
        public string properties { get; set; } = "";
        public bool showBuffIcon { get; set; } = false;
        public bool isGlobal { get; set; } = false;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";

        public static implicit operator ActivateDamageBypassSupportZoneModel(Args args)
        {
            // The order here follows the constructor: filters comes before useTowerRange, the
            // reverse of the collision support zone builder. Copying the argument list from one of
            // these builders to the other would swap these two values.
            var obj
                = new ActivateDamageBypassSupportZoneModel(args.name,
                    args.mutatorId,
                    args.isUnique,
                    args.range,
                    args.maxNumTowersModified,
                    args.canEffectThisTower,
                    args.lifespan,
                    args.properties,
                    args.displayModel,
                    args.buffLocsName,
                    args.buffIconName,
                    args.filters,
                    args.useTowerRange);
                // Setting lifespanFrames = 120 replaces the frame count after construction, while
                // 0 leaves the constructor's value, so a zero frame count cannot be forced this
                // way.
                if (args.lifespanFrames != 0)
                    obj.lifespanFrames = args.lifespanFrames;
                // These two flags are copied only when true.
                if (args.showBuffIcon != false)
                    obj.showBuffIcon = args.showBuffIcon;
                if (args.isGlobal != false)
                    obj.isGlobal = args.isGlobal;
            // OnCreate runs after the overrides and sees the final field values.
            args.OnCreate(obj);
            return obj;
        }
    }

    public static ActivateDamageBypassSupportZoneModel Create(Args args) => (ActivateDamageBypassSupportZoneModel)args;
}
