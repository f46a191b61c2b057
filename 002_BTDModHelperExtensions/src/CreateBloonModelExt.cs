/*
 * Builds a BloonModel in two stages. First, a long positional constructor call takes most
 * settings. Then a series of guarded assignments copies the fields the constructor does not take,
 * each only when it differs from its default (zero, false, None or null). The name is applied in
 * that second stage too. OnCreate runs last, so it sees every value already in place.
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

public static class CreateBloonModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonModel"/>
    /// </summary>
    public static BloonModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonModel"/>
    /// </summary>
    public static BloonModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonModel>
    {
        #nullable enable
        public string id { get; set; } = "";
        public string baseId { get; set; } = "";
        /// <summary>
        /// The initializer runs for each Args instance, so every Args gets its own PrefabReference
        /// with an empty guidRef rather than sharing one.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference display { get; set; } =
            new()
            {
                guidRef = ""
            };
        /// <summary>
        /// Also per instance: each Args starts with a separate SpriteReference whose guidRef is
        /// empty.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.SpriteReference icon { get; set; } =
            new()
            {
                guidRef = ""
            };
        public Il2Cpp.BloonOverlayClass overlayClass { get; set; } = global::Il2Cpp.BloonOverlayClass.None;
        /// <summary>
        /// These array and model references default to null and are passed to the constructor
        /// unchanged when unset.
        /// </summary>
        public string[] tags { get; set; } = null!;
        public Il2CppAssets.Scripts.Models.Model[] behaviors { get; set; } = null!;
        public Il2CppAssets.Scripts.Models.Towers.Mods.ApplyModModel[] mods { get; set; } = null!;
        public Il2CppAssets.Scripts.Models.Bloons.Behaviors.DamageStateModel[] damageDisplayStates { get; set; } = null!;
        public Il2CppAssets.Scripts.Models.Physics.CollisionGroupModel collisionGroup { get; set; } = null!;
        public Il2Cpp.BloonProperties bloonProperties { get; set; } = global::Il2Cpp.BloonProperties.None;
        public Il2CppAssets.Scripts.Models.Effects.EffectModel[] depletionEffects { get; set; } = null!;
        public bool isMoab { get; set; } = false;
        public bool isBoss { get; set; } = false;

        /// <summary>
        /// isCamoBlocked is not a constructor argument; see the guarded copy after construction.
        /// </summary>
        public bool isCamo { get; set; } = false;
        public bool isCamoBlocked { get; set; } = false;
        public bool isGrow { get; set; } = false;
        public bool isFortified { get; set; } = false;
        public bool hasChildrenWithDifferentTotalHealths { get; set; } = false;
        public bool isInvulnerable { get; set; } = false;
        public bool distributeDamageToChildren { get; set; } = false;
        public bool disallowCosmetics { get; set; } = false;
        public bool isSaved { get; set; } = false;
        public bool isImmuneToSlow { get; set; } = false;
        public bool isBossSegment { get; set; } = false;
        public bool rotateToFollowPath { get; set; } = false;

        /// <summary>
        /// Nullable so that unset can be told apart from an explicit 0. Only a non-null value is
        /// written to the model.
        /// </summary>
        public float? totalLeakDamage { get; set; } = null;

        public float radius { get; set; } = 0;
        public float danger { get; set; } = 0;
        public int maxHealth { get; set; } = 0;
        /// <summary>
        /// Nullable for the same reason as totalLeakDamage, and copied only when it has a value.
        /// </summary>
        public float? storedLayers { get; set; } = null;
        public float coopMultiplier { get; set; } = 0;
        /// <summary>
        /// Defaults to 1 while most other numbers here default to 0, so an unset armourMultiplier
        /// reaches the constructor as 1.
        /// </summary>
        public float armourMultiplier { get; set; } = 1;
        public float leakDamage { get; set; } = 0;
        public float leakDamageSet { get; set; } = 0;
        public float leakDamageMultiplier { get; set; } = 0;
        public int layerNumber { get; set; } = 0;
        public float bonusDamagePerHit { get; set; } = 0;
        public int layerCountOffset { get; set; } = 0;
        public string[] currentOverlays { get; set; } = null!;
        public bool dontShowInSandbox { get; set; } = false;
        public bool dontShowInSandboxOnRelease { get; set; } = false;
        public bool alwaysRecordsDamage { get; set; } = false;
        /// <summary>
        /// This lowercase speed is a constructor argument. Speed further down is a separate
        /// property, assigned only after construction.
        /// </summary>
        public float speed { get; set; } = 0;
        public float speedFrames { get; set; } = 0;
        public Il2CppAssets.Scripts.Data.Legends.LegendsType legendsType { get; set; } = LegendsType.None;

        /// <summary>
        /// Both variant strings default to null and go to the constructor as null when unset.
        /// </summary>
        public string? variantName { get; set; } = null;
        public string? variantPrefix { get; set; } = null;
        public Il2Cpp.BloonBasicTypeFlag basicTypeFlags { get; set; } = global::Il2Cpp.BloonBasicTypeFlag.None;
        public Il2Cpp.BloonKind propertyFlags { get; set; } = global::Il2Cpp.BloonKind.None;
        public bool isFixedMaxHealth { get; set; } = false;
        public Il2CppAssets.Scripts.Models.Bloons.BloonModel.Tag typedTagsBitmask { get; set; } = Il2CppAssets.Scripts.Models.Bloons.BloonModel.Tag.None;
        public bool typedTagsBitmaskInitialized { get; set; } = false;
        public bool updateChildBloonModels { get; set; } = false;
        public Il2CppSystem.Collections.Generic.List<Il2CppAssets.Scripts.Models.Bloons.BloonModel> childBloonModels { get; set; } = null!;
        /// <summary>
        /// Separate from speed above. It is applied after construction, and only when nonzero.
        /// </summary>
        public float Speed { get; set; } = 0f;
        #nullable restore

        public static implicit operator BloonModel(Args args)
        {
            // Arguments are positional and follow a different order from the property
            // declarations. Many adjacent parameters share a type, such as the bool flags and
            // float leak values, so a reordering would still compile.
            var model = new BloonModel(
                args.id,
                args.baseId,
                args.speed,
                args.radius,
                args.display,
                args.damageDisplayStates,
                args.icon,
                args.behaviors,
                args.overlayClass,
                args.tags,
                args.mods,
                args.collisionGroup,
                args.danger,
                args.hasChildrenWithDifferentTotalHealths,
                args.layerNumber,
                args.isCamo,
                args.isGrow,
                args.isFortified,
                args.depletionEffects,
                args.isMoab,
                args.isBoss,
                args.bloonProperties,
                args.leakDamage,
                args.leakDamageSet,
                args.maxHealth,
                args.distributeDamageToChildren,
                args.isInvulnerable,
                args.bonusDamagePerHit,
                args.disallowCosmetics,
                args.isSaved,
                args.currentOverlays,
                args.dontShowInSandbox,
                args.dontShowInSandboxOnRelease,
                args.alwaysRecordsDamage,
                args.isImmuneToSlow,
                args.isBossSegment,
                args.basicTypeFlags,
                args.propertyFlags,
                args.rotateToFollowPath,
                args.armourMultiplier,
                args.legendsType,
                args.variantName,
                args.variantPrefix,
                args.isFixedMaxHealth,
                args.layerCountOffset
            );

            // Only a true value is copied, so setting isCamoBlocked = false leaves whatever the
            // constructor produced.
            if (args.isCamoBlocked)
            {
                model.isCamoBlocked = args.isCamoBlocked;
            }
            
            if (args.totalLeakDamage != null)
            {
                // The float is converted to Il2CppSystem.Object and unboxed with
                // Il2CppSystem.Nullable<float>.Unbox to produce the Il2Cpp nullable value the
                // property is assigned.
                model.totalLeakDamage = Il2CppSystem.Nullable<float>.Unbox((Il2CppSystem.Object)args.totalLeakDamage.Value);
            }
            
            if (args.storedLayers != null)
            {
                // Same conversion as totalLeakDamage. For example, storedLayers = 4 writes a
                // nullable holding 4, while null skips the write.
                model.storedLayers = Il2CppSystem.Nullable<float>.Unbox((Il2CppSystem.Object)args.storedLayers.Value);
            }

            // coopMultiplier, leakDamageMultiplier and speedFrames are not constructor arguments,
            // and each is written only when nonzero. An explicit 0 therefore keeps the model's
            // existing value.
            if (args.coopMultiplier != 0)
            {
                model.coopMultiplier = args.coopMultiplier;
            }

            if (args.leakDamageMultiplier != 0)
            {
                model.leakDamageMultiplier = args.leakDamageMultiplier;
            }

            if (args.speedFrames != 0)
            {
                model.speedFrames = args.speedFrames;
            }

            // Tag.None counts as unset, so only a non-None bitmask overwrites the model's value.
            if (args.typedTagsBitmask != Il2CppAssets.Scripts.Models.Bloons.BloonModel.Tag.None)
            {
                model.typedTagsBitmask = args.typedTagsBitmask;
            }

            // Copied only when true, independent of whether typedTagsBitmask was copied.
            if (args.typedTagsBitmaskInitialized)
            {
                model.typedTagsBitmaskInitialized = args.typedTagsBitmaskInitialized;
            }

            if (args.updateChildBloonModels)
            {
                model.updateChildBloonModels = args.updateChildBloonModels;
            }

            // The list is assigned by reference when present, so later changes to that list object
            // are visible through the model.
            if (args.childBloonModels != null)
            {
                model.childBloonModels = args.childBloonModels;
            }

            // Runs after the constructor used lowercase speed. For example, speed = 5 and Speed =
            // 0 leaves Speed untouched, while Speed = 3 makes this write happen after
            // construction.
            if (args.Speed != 0f)
            {
                model.Speed = args.Speed;
            }

            // Unlike the other creators, name is not passed to this constructor and is written
            // afterwards, only when non-null.
            if (args.name != null)
            {
                model.name = args.name;
            }

            // Placed after every optional assignment so the hook observes the finished model.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
