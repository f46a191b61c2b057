/*
 * Builds a BloonBehaviorTriggerModel whose only setting is the name inherited from ModelArgs. Both
 * Create overloads end in the implicit conversion on Args, which constructs the model and then
 * hands it to OnCreate. Every path through this class therefore runs the hook exactly once per
 * model.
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

public static class CreateBloonBehaviorTriggerModelExt
{
    /// <summary>
    /// Create an instance of <see cref="BloonBehaviorTriggerModel"/>
    /// </summary>
    public static BloonBehaviorTriggerModel Create()
    {
        // The parameterless overload converts a fresh Args, so the model gets whatever default
        // name ModelArgs supplies.
        return new Args();
    }

    /// <summary>
    /// Create an instance of <see cref="BloonBehaviorTriggerModel"/>
    /// </summary>
    public static BloonBehaviorTriggerModel Create(Args args)
    {
        // Returning Args where the model type is expected invokes the implicit operator below, and
        // that is where construction actually happens.
        return args;
    }

    public class Args : ModelArgs<BloonBehaviorTriggerModel>
    {
        public static implicit operator BloonBehaviorTriggerModel(Args args)
        {
            var model = new BloonBehaviorTriggerModel(
                args.name);

            // OnCreate runs only after the constructor returns, so the hook always receives a
            // fully built model, and that same instance is returned.
            args.OnCreate(model);
            return model;
        }
    }
}

#nullable restore
