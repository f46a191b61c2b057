/*
 * Builds a BloonSlapModel. The name, the two slap values, the heavy and light multipliers, the
 * lifespan and the mutationId go through the constructor. lifespanFrames, mutator and
 * collisionPass are written afterwards, each only when different from its default of 0 or null.
 * The implicit operator performs both stages and then calls OnCreate.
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

public static class CreateBloonSlapModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonSlapModel"/>
    /// </summary>
    public static BloonSlapModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonSlapModel"/>
    /// </summary>
    public static BloonSlapModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<BloonSlapModel>
    {
        #nullable enable
        /// <summary>
        /// The int values here all default to 0 and are passed to the constructor unchanged when
        /// unset.
        /// </summary>
        public int valueForNormalBloons { get; set; } = 0;
        public int valueForCeramicBloons { get; set; } = 0;
        public int heavyMultiplier { get; set; } = 0;
        public int lightMultiplier { get; set; } = 0;
        /// <summary>
        /// lifespan is a constructor argument. lifespanFrames below is separate and is applied only
        /// after construction.
        /// </summary>
        public float lifespan { get; set; } = 0;
        public int lifespanFrames { get; set; } = 0;
        /// <summary>
        /// Defaults to an empty string, so the constructor always receives a non-null id.
        /// </summary>
        public string mutationId { get; set; } = "";
        /// <summary>
        /// Defaults to null and is copied to the model only when set.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.BloonSlapModel.SlapMutator mutator { get; set; } = null!;
        /// <summary>
        /// Not a constructor argument, and applied only when nonzero.
        /// </summary>
        public int collisionPass { get; set; } = 0;

        #nullable restore

        public static implicit operator BloonSlapModel(Args args)
        {
            // Positional order is name, normal value, ceramic value, heavy multiplier, light
            // multiplier, lifespan, mutationId. The four ints are adjacent, so swapping any of
            // them still compiles.
            var model = new BloonSlapModel(
                args.name,
                args.valueForNormalBloons,
                args.valueForCeramicBloons,
                args.heavyMultiplier,
                args.lightMultiplier,
                args.lifespan,
                args.mutationId);

            // For example, lifespan = 2 with lifespanFrames left at 0 keeps whatever frame count
            // the constructor set, while lifespanFrames = 120 overwrites it.
            if (args.lifespanFrames != 0)
            {
                model.lifespanFrames = args.lifespanFrames;
            }
            // A null mutator leaves the model's mutator as the constructor left it.
            if (args.mutator != null)
            {
                model.mutator = args.mutator;
            }
            // An explicit 0 is treated the same as unset and is never written.
            if (args.collisionPass != 0)
            {
                model.collisionPass = args.collisionPass;
            }
            // Called after all three optional writes, so the hook sees the final values.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
