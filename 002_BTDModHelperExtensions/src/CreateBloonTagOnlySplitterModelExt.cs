/*
 * Builds a BloonTagOnlySplitterModel from a name, two string arrays and an overriddenBossPath
 * string. Both arrays are converted to Il2CppStringArray and passed straight to the constructor,
 * with no post-construction writes. Create() and Create(Args) both finish in the implicit
 * operator, which constructs the model and calls OnCreate.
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

public static class CreateBloonTagOnlySplitterModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonTagOnlySplitterModel"/>
    /// </summary>
    public static BloonTagOnlySplitterModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonTagOnlySplitterModel"/>
    /// </summary>
    public static BloonTagOnlySplitterModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonTagOnlySplitterModel>
    {
        #nullable enable
        /// <summary>
        /// Both arrays default to null, and both are always converted and passed to the
        /// constructor.
        /// </summary>
        public string[] tagOnlyPath { get; set; } = null!;
        public string[] paths { get; set; } = null!;
        /// <summary>
        /// Defaults to an empty string, so the constructor never receives null for this argument.
        /// </summary>
        public string overriddenBossPath { get; set; } = "";

        #nullable restore

        public static implicit operator BloonTagOnlySplitterModel(Args args)
        {
            // The constructor takes paths before tagOnlyPath, the reverse of their declaration
            // order. Both are string arrays, so swapping them would compile silently.
            var model = new BloonTagOnlySplitterModel(
                args.name,
                (Il2CppStringArray)args.paths,
                (Il2CppStringArray)args.tagOnlyPath,
                args.overriddenBossPath);

            // The hook runs once on the constructed model, which is then returned.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
