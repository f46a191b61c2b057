/*
 * Builds a BloonLosesPropertiesModModel from a name and a BloonProperties value. That value is
 * handed to the constructor with no further assignments. As in the other creators, Create()
 * converts a default Args and Create(Args) converts the caller's, and the implicit operator both
 * constructs the model and calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Triggers;
using Il2CppAssets.Scripts.Models.Bloons.Mod;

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

public static class CreateBloonLosesPropertiesModModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonLosesPropertiesModModel"/>
    /// </summary>
    public static BloonLosesPropertiesModModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonLosesPropertiesModModel"/>
    /// </summary>
    public static BloonLosesPropertiesModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonLosesPropertiesModModel>
    {
        #nullable enable
        /// <summary>
        /// Defaults to BloonProperties.None, so a model built without setting this field is
        /// constructed with None.
        /// </summary>
        public BloonProperties propertiesToRemove { get; set; } = BloonProperties.None;

        #nullable restore

        /// <summary>
        /// This operator is the only place the model is constructed, whether reached through Create
        /// or by assigning an Args directly to the model type.
        /// </summary>
        public static implicit operator BloonLosesPropertiesModModel(Args args)
        {
            // Only the name and the property value are constructor inputs, and no optional fields
            // are copied afterwards.
            var model = new BloonLosesPropertiesModModel(
                args.name,
                args.propertiesToRemove);

            // OnCreate is called once, after construction, and the same instance is returned.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
