/*
 * Builds a BloonHealthModel from a name, a float healthMod and a bloonTag string. Both settings go
 * straight into the constructor, with no post-construction writes. Create() and Create(Args) both
 * finish in the implicit operator, which constructs the model and then passes it to OnCreate.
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

public static class CreateBloonHealthModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonHealthModel"/>
    /// </summary>
    public static BloonHealthModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonHealthModel"/>
    /// </summary>
    public static BloonHealthModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonHealthModel>
    {
        #nullable enable
        /// <summary>
        /// Defaults to 0 and is passed unchanged, so an Args with only a name yields a model with
        /// healthMod 0.
        /// </summary>
        public float healthMod { get; set; } = 0;
        /// <summary>
        /// Defaults to an empty string, not null, so the constructor always receives a non-null
        /// tag.
        /// </summary>
        public string bloonTag { get; set; } = "";

        #nullable restore

        public static implicit operator BloonHealthModel(Args args)
        {
            // Positional order is name, healthMod, bloonTag. A float and a string cannot be
            // swapped without a compile error.
            var model = new BloonHealthModel(
                args.name,
                args.healthMod,
                args.bloonTag);

            // Runs after construction so the hook sees the final healthMod and bloonTag.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
