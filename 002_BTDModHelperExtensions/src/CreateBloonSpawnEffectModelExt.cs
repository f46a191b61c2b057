/*
 * Builds a BloonSpawnEffectModel from a name and an optional EffectModel. Both Create overloads
 * end in the implicit operator on Args, which constructs the model and then passes it to OnCreate.
 * Nothing is assigned after construction.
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

public static class CreateBloonSpawnEffectModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonSpawnEffectModel"/>
    /// </summary>
    public static BloonSpawnEffectModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonSpawnEffectModel"/>
    /// </summary>
    public static BloonSpawnEffectModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonSpawnEffectModel>
    {
        #nullable enable
        /// <summary>
        /// Starts as null and is passed straight to the constructor, so an Args without an effect
        /// yields a model constructed with a null effect.
        /// </summary>
        public EffectModel? effectModel { get; set; } = null!;

        #nullable restore

        /// <summary>
        /// Both Create overloads end here, and assigning an Args directly to a
        /// BloonSpawnEffectModel variable runs the same conversion.
        /// </summary>
        public static implicit operator BloonSpawnEffectModel(Args args)
        {
            // Only the name and the effect are constructor inputs.
            var model = new BloonSpawnEffectModel(
                args.name,
                args.effectModel);

            // The hook runs once, after construction, on the instance that is then returned.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
