/*
 * Builds a BloonGroupModel from a name, a bloon id, float start and end values, and an int count.
 * Every field is passed positionally to the constructor, and nothing is assigned afterwards. The
 * implicit conversion on Args is the only construction path, and it ends by calling OnCreate on
 * the new model.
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

public static class CreateBloonGroupModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonGroupModel"/>
    /// </summary>
    public static BloonGroupModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonGroupModel"/>
    /// </summary>
    public static BloonGroupModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonGroupModel>
    {
        #nullable enable
        /// <summary>
        /// Defaults to an empty string rather than null, so an unset id still reaches the
        /// constructor as a non-null string.
        /// </summary>
        public string bloon { get; set; } = "";
        /// <summary>
        /// No check ties start to end; values such as start = 10, end = 5 are passed through
        /// unchanged.
        /// </summary>
        public float start { get; set; } = 0;
        public float end { get; set; } = 0;
        /// <summary>
        /// Defaults to 0 and is not validated, so a group built without setting count carries a
        /// count of 0.
        /// </summary>
        public int count { get; set; } = 0;

        #nullable restore

        public static implicit operator BloonGroupModel(Args args)
        {
            // Positional order is name, bloon, start, end, count. Keeping start before end matters
            // because both are floats and a swap would still compile.
            var model = new BloonGroupModel(
                args.name,
                args.bloon,
                args.start,
                args.end,
                args.count);

            // The hook runs last, after all five constructor values are set.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
