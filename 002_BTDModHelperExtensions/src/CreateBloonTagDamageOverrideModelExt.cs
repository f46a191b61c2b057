/*
 * Builds a BloonTagDamageOverrideModel from a name, a single bloonId, an additive damage value and
 * an includeChildren flag. Two optional settings are written after construction: a bloonIds array
 * when non-null and collisionPass when nonzero. The implicit operator performs both stages and
 * then calls OnCreate.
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

public static class CreateBloonTagDamageOverrideModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonTagDamageOverrideModel"/>
    /// </summary>
    public static BloonTagDamageOverrideModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonTagDamageOverrideModel"/>
    /// </summary>
    public static BloonTagDamageOverrideModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonTagDamageOverrideModel>
    {
        #nullable enable
        /// <summary>
        /// This single id is what the constructor receives. bloonIds below is a separate array
        /// applied later.
        /// </summary>
        public string bloonId { get; set; } = "";
        /// <summary>
        /// Defaults to null, and only a non-null array is written to the model.
        /// </summary>
        public string[] bloonIds { get; set; } = null!;
        /// <summary>
        /// Defaults to 0 and is passed unchanged to the constructor.
        /// </summary>
        public float damageAdditive { get; set; } = 0;
        public bool includeChildren { get; set; } = false;
        /// <summary>
        /// Not a constructor argument, and applied only when nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        #nullable restore

        public static implicit operator BloonTagDamageOverrideModel(Args args)
        {
            // Only name, bloonId, damageAdditive and includeChildren are constructor inputs.
            var model = new BloonTagDamageOverrideModel(
                args.name,
                args.bloonId,
                args.damageAdditive,
                args.includeChildren);

            // When bloonIds is null, the model keeps whatever the constructor set.
            if (args.bloonIds != null)
            {
                // The managed array is converted to Il2CppStringArray because that is the type
                // assigned to the model's bloonIds.
                model.bloonIds = (Il2CppStringArray)args.bloonIds;
            }
            // An explicit 0 is treated as unset and is never written.
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }
            // Runs after both optional writes so the hook sees the final model.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
