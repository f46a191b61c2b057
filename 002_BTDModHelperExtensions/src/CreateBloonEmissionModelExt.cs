/*
 * Builds a BloonEmissionModel. The bloon id, time, boss flag and tower-set immunity go through the
 * constructor, and emissionIndex is written afterwards only when it is nonzero. Create() and
 * Create(Args) both reach the implicit operator, which constructs the model, applies the optional
 * index and then calls OnCreate.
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
using Il2CppAssets.Scripts.Models.TowerSets;
#nullable enable

namespace BTD_Mod_Helper.Extensions;

public static class CreateBloonEmissionModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonEmissionModel"/>
    /// </summary>
    public static BloonEmissionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonEmissionModel"/>
    /// </summary>
    public static BloonEmissionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonEmissionModel>
    {
        #nullable enable
        /// <summary>
        /// Starts as null, so an emission built without setting bloon gives the constructor a null
        /// id.
        /// </summary>
        public string bloon { get; set; } = null!;
        /// <summary>
        /// The only non-zero default here: an unset time reaches the constructor as 30.
        /// </summary>
        public float time { get; set; } = 30;
        public int emissionIndex { get; set; } = 0;
        public bool isCustomBossEmission { get; set; } = false;
        /// <summary>
        /// Defaults to TowerSet.None and is passed to the constructor as-is.
        /// </summary>
        public TowerSet towerSetImmunity { get; set; } = TowerSet.None;

        #nullable restore

        public static implicit operator BloonEmissionModel(Args args)
        {
            // The constructor takes time before bloon, which is the reverse of the property order
            // above. Keep that in mind when editing the argument list.
            var model = new BloonEmissionModel(
                args.name,
                args.time,
                args.bloon,
                args.isCustomBossEmission,
                args.towerSetImmunity);

            // Zero counts as unset. For example, emissionIndex = 2 overwrites the model's index,
            // but an explicit 0 leaves whatever value the constructor chose.
            if (args.emissionIndex != 0)
            {
                model.emissionIndex = args.emissionIndex;
            }
            // Called after the optional index is applied, so the hook sees the final
            // emissionIndex.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
