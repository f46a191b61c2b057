/*
 * Builds a MoveBackModel from named, defaulted properties. The implicit conversion from Args
 * passes name, multiplier, lifespan, mutationId and layers to the model's constructor. It then
 * copies lifespanFrames, mutator and collisionPass onto the result only when they differ from
 * their defaults, and finally hands the model to OnCreate. Both Create overloads and any
 * assignment of an Args to a MoveBackModel run through that one conversion.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Cash;
using Il2CppAssets.Scripts.Models.Bloons.Damage;
using Il2CppAssets.Scripts.Models.Bloons.Paths;
using Il2CppAssets.Scripts.Models.Bloons.Upgrades;
using Il2CppAssets.Scripts.Models.Co_op.Farmer;
using Il2CppAssets.Scripts.Models.Co_op.Paintballer;
using Il2CppAssets.Scripts.Models.Co_op.Scout;
using Il2CppAssets.Scripts.Models.Co_op.Soldier;
using Il2CppAssets.Scripts.Models.Co_op.Support;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Profile;
using Il2CppAssets.Scripts.Models.Rounds;
using Il2CppAssets.Scripts.Models.Rounds.Behaviors;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Upgrades;
using Il2CppAssets.Scripts.Models.Towers.Vehicle;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets.Behaviors;
using Il2CppAssets.Scripts.Simulation;
using Il2CppAssets.Scripts.Simulation.Towers;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities.Behaviors;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Abilities.CastEffects;
using Il2CppAssets.Scripts.Simulation.Towers.Behaviors.Attack;
using Il2CppAssets.Scripts.Simulation.Towers.Weapons;
using Il2CppAssets.Scripts.Simulation.Towers.Weapons.Behaviors;
using Il2CppAssets.Scripts.Simulation.Towers.Weapons.Emissions;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Simulation.Track;
using Il2CppAssets.Scripts.Simulation.Bloons;
using Il2CppAssets.Scripts.Simulation.Objects;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Unity.Display;
using Il2CppAssets.Scripts.Unity.UI_New.InGame.StoreMenu;
using Il2CppAssets.Scripts.Unity.UI_New.Upgrade;
using Il2CppAssets.Scripts.Utils;
using Il2CppNinjaKiwi.Common;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using MelonLoader;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveBackModelExt
{
    /// <summary>
    ///     Create an Il2Cpp <see cref="MoveBackModel" /> from scratch using normal C# named arguments
    /// </summary>
    public static MoveBackModel Create() => new Args();

    /// <summary>
    ///     Create an Il2Cpp <see cref="MoveBackModel" /> based on an existing one
    ///     and modified with the given arguments
    /// </summary>
    public static MoveBackModel Create(Args args) => args;

    /// <summary>
    /// Each conversion calls the constructor again, so converting the same Args twice yields two
    /// separate models.
    /// </summary>
    public class Args : ModelArgs<MoveBackModel>
    {
        // Initialize parameters to default values
        // Include all C# reference type parameters (strings and models)

        public float multiplier { get; set; } = 0;
        public float lifespan { get; set; } = 0;
        /// <summary>
        /// Zero here means "leave alone": the conversion writes this field only when it is
        /// non-zero, so the default keeps whatever value the constructor gave the model.
        /// </summary>
        public int lifespanFrames { get; set; } = 0;
        public int layers { get; set; } = 0;
        public string mutationId { get; set; } = "";
        /// <summary>
        /// Left null, the model's mutator stays as constructed; any non-null value replaces it
        /// after construction.
        /// </summary>
        public MoveBackModel.MoveBackMutator mutator { get; set; } = null;
        public int collisionPass { get; set; } = 0;
        /// <summary>
        /// Worked case: new Args { lifespan = 2, layers = 1 } calls the constructor with multiplier
        /// 0, lifespan 2, mutationId "" and layers 1. It skips all three later assignments because
        /// lifespanFrames and collisionPass are 0 and mutator is null.
        /// </summary>
        public static implicit operator MoveBackModel(Args args)
        {
            // The argument order is multiplier, lifespan, mutationId, layers, which differs from
            // the property order above, so edits here must follow the constructor's parameter
            // order.
            var output = new MoveBackModel(
                args.name,
                args.multiplier,
                args.lifespan,
                args.mutationId,
                args.layers
            );
            if(args.lifespanFrames != 0)
                output.lifespanFrames = args.lifespanFrames;
            if(!(args.mutator is null))
                output.mutator = args.mutator;
            if(args.collisionPass != 0)
                output.collisionPass = args.collisionPass;
            // Runs after the optional assignments, so OnCreate receives the model with those
            // values in place.
            args.OnCreate(output);
            return output;
        }
    }
}
