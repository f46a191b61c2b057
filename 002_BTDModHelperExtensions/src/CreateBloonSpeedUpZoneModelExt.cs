/*
 * Builds a BloonSpeedUpZoneModel. The multiplier, range, effect, effect radius, overlay type and
 * self-effect flag go through the constructor. A mutator is assigned afterwards only when one is
 * supplied. Create() and Create(Args) both reach the implicit operator, which does the
 * construction and the optional assignment, and then calls OnCreate.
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

public static class CreateBloonSpeedUpZoneModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonSpeedUpZoneModel"/>
    /// </summary>
    public static BloonSpeedUpZoneModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonSpeedUpZoneModel"/>
    /// </summary>
    public static BloonSpeedUpZoneModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonSpeedUpZoneModel>
    {
        #nullable enable
        /// <summary>
        /// The floats here default to 0 and are passed to the constructor unchanged when unset.
        /// </summary>
        public float speedMultiplier { get; set; } = 0;
        public float range { get; set; } = 0;
        /// <summary>
        /// Starts as null, so a zone without an effect is constructed with a null effect.
        /// </summary>
        public EffectModel? effectModel { get; set; } = null!;
        public float effectRadius { get; set; } = 0;
        /// <summary>
        /// Defaults to an empty string, so the constructor never receives null here.
        /// </summary>
        public string overlayType { get; set; } = "";
        public bool affectsSelf { get; set; } = false;
        /// <summary>
        /// Not a constructor argument, and defaults to null. It is applied after construction only
        /// when set.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Bloons.Behaviors.QuickEntryModel.BloonSpeedMutator mutator { get; set; } = null!;

        #nullable restore

        public static implicit operator BloonSpeedUpZoneModel(Args args)
        {
            // Positional order is name, speedMultiplier, range, effectModel, effectRadius,
            // overlayType, affectsSelf. speedMultiplier and range are adjacent floats, so swapping
            // them would still compile.
            var model = new BloonSpeedUpZoneModel(
                args.name,
                args.speedMultiplier,
                args.range,
                args.effectModel,
                args.effectRadius,
                args.overlayType,
                args.affectsSelf);

            // A null mutator leaves the model's mutator as the constructor left it.
            if (args.mutator != null)
            {
                model.mutator = args.mutator;
            }
            // Called after the optional mutator write, so the hook sees it.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
