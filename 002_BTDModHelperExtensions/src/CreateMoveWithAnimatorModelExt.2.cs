/*
 * Produces a MoveWithAnimatorModel from named properties. The implicit conversion from Args passes
 * name, startPos, startRotation, animCurveId, animationLength and animateToTrackPosition straight
 * to the model's constructor, with no post-construction assignments, and then calls OnCreate on
 * the result. Create() converts a default Args and Create(Args) converts the one given, so every
 * path goes through that single operator.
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

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithAnimatorModelExt
{
    /// <summary>
    /// With nothing set, the constructor gets the default startPos, rotation 0, animCurveId "",
    /// animationLength 0 and animateToTrackPosition false.
    /// </summary>
    public static MoveWithAnimatorModel
        Create() => new Args();

    /// <summary>
    /// Each call converts anew, so converting the same Args twice yields two separate models; a
    /// null argument fails when the conversion reads args.name.
    /// </summary>
    public static MoveWithAnimatorModel
        Create(Args args) => args;

    public class Args : ModelArgs<MoveWithAnimatorModel>
    {
        /// <summary>
        /// Has no initializer, so it starts as the default value of its struct type.
        /// </summary>
        public Vector3 startPos { get; set; }
        public float startRotation { get; set; } = 0;
        public string animCurveId { get; set; } = "";
        public float animationLength { get; set; } = 0;
        /// <summary>
        /// Passed unchanged as the constructor's last argument; false is what an untouched Args
        /// supplies.
        /// </summary>
        public bool animateToTrackPosition { get; set; } = false;
        public static 
            implicit operator
                MoveWithAnimatorModel(
                    Args args)
        {
            // Every property goes through the constructor, so unlike the zero-checked fields of
            // other Args types here, a zero or empty value is passed on as given rather than
            // skipped.
            var output = new MoveWithAnimatorModel(
                args.name,
                args.startPos, 
                args.startRotation, 
                args.animCurveId,
                args.animationLength,
                args.animateToTrackPosition
            );
            // Called last, after construction, so it sees the values passed above.
            args.OnCreate(output);
            return output;
        }
    }
}
