/*
 * Builds a BloonDistanceRateBonusModel from a name, a float rateBonusPerRange and an int rangeMax.
 * Every field goes straight into the constructor, and no value is assigned after construction.
 * Conversion from Args is the only construction path, and it always finishes by calling OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers;

using Il2CppAssets.Scripts.Models.Effects;

using Il2CppAssets.Scripts.Models.GenericBehaviors;

using Il2CppAssets.Scripts.Models.Map.Spawners;
using Il2CppAssets.Scripts.Models.Physics;
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using Il2Cpp;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;
using Il2CppAssets.Scripts.Data.Legends;
using UnityEngine;
using Il2CppAssets.Scripts.Models.Map;
#nullable enable

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonDistanceRateBonusModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonDistanceRateBonusModel"/>
    /// </summary>
    public static BloonDistanceRateBonusModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonDistanceRateBonusModel"/>
    /// </summary>
    public static BloonDistanceRateBonusModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonDistanceRateBonusModel>
    {
        #nullable enable
        /// <summary>
        /// Defaults to 0 with no range check, so negative or zero values reach the constructor
        /// unchanged.
        /// </summary>
        public float rateBonusPerRange { get; set; } = 0;
        /// <summary>
        /// Defaults to 0 and is passed as-is. With both defaults the constructor receives (name,
        /// 0f, 0).
        /// </summary>
        public int rangeMax { get; set; } = 0;

        #nullable restore

        public static implicit operator BloonDistanceRateBonusModel(Args args)
        {
            // Arguments are positional, so swapping the order here would silently pass rangeMax as
            // the rate.
            var model = new BloonDistanceRateBonusModel(
                args.name,
                args.rateBonusPerRange,
                args.rangeMax);

            // Runs after all constructor values are in place.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
