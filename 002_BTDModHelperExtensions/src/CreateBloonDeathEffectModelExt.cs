/*
 * Builds a BloonDeathEffectModel from a name and an optional EffectModel. Create() converts a
 * default Args, and Create(Args) converts the caller's Args, through the implicit operator. That
 * operator is the single place the model is constructed and passed to OnCreate.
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

public static class CreateBloonDeathEffectModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonDeathEffectModel"/>
    /// </summary>
    public static BloonDeathEffectModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonDeathEffectModel"/>
    /// </summary>
    public static BloonDeathEffectModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonDeathEffectModel>
    {
        #nullable enable
        /// <summary>
        /// Starts as null and is passed straight to the constructor, so an Args whose effectModel
        /// is never set hands the constructor a null effect.
        /// </summary>
        public EffectModel? effectModel { get; set; } = null!;

        #nullable restore

        /// <summary>
        /// Both Create overloads end here. Any Args can also be assigned directly to a
        /// BloonDeathEffectModel variable, which runs this same conversion.
        /// </summary>
        public static implicit operator BloonDeathEffectModel(Args args)
        {
            var model = new BloonDeathEffectModel(
                args.name,
                args.effectModel);

            // The hook is called after construction, so changes it makes to the model are kept in
            // the returned instance.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
