/*
 * Builds a BloonSpeedModModel from a name, a speed multiplier and a tags string. An optional
 * tagsList array is applied after construction when it is non-null. Create() and Create(Args) both
 * convert through the implicit operator, which constructs the model, applies tagsList and then
 * calls OnCreate.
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

public static class CreateBloonSpeedModModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonSpeedModModel"/>
    /// </summary>
    public static BloonSpeedModModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonSpeedModModel"/>
    /// </summary>
    public static BloonSpeedModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonSpeedModModel>
    {
        #nullable enable
        /// <summary>
        /// Defaults to 0 with no range check, so an unset multiplier reaches the constructor as 0.
        /// </summary>
        public float speedMultiplier { get; set; } = 0;
        /// <summary>
        /// This single string is the constructor's tag input. tagsList is a separate array applied
        /// afterwards.
        /// </summary>
        public string tags { get; set; } = "";
        /// <summary>
        /// Defaults to null, and only a non-null array is written to the model.
        /// </summary>
        public string[] tagsList { get; set; } = null!;

        #nullable restore

        public static implicit operator BloonSpeedModModel(Args args)
        {
            // Only name, speedMultiplier and the tags string are constructor arguments.
            var model = new BloonSpeedModModel(
                args.name,
                args.speedMultiplier,
                args.tags);

            // A null tagsList leaves the constructor's value in place.
            if (args.tagsList != null)
            {
                // The managed string[] is converted to Il2CppStringArray because that is the array
                // type assigned to the model's tagsList.
                model.tagsList = (Il2CppStringArray)args.tagsList;
            }
            // Runs after tagsList is applied, so the hook sees the final list.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
