/*
 * Builds an AbilityCreateTowerModel from Args. The conversion passes name, towerModel, the three
 * flags and towerLifetime to the constructor, then optionally sets towerLifetimeFrames and calls
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCreateTowerModelExt
{
    /// <summary>
    /// Creates a new Ability Create Tower Model
    /// </summary>
    public static AbilityCreateTowerModel Create()
    {
        return new CreateAbilityCreateTowerModelExt.Args();
    }

    /// <summary>
    /// Creates a new Ability Create Tower Model
    /// </summary>
    public static AbilityCreateTowerModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Init args for a new <see cref="AbilityCreateTowerModel"/>
    /// </summary>
    public class Args : ModelArgs<AbilityCreateTowerModel>
    {
        /// <summary>
        /// Defaults to null, so Create() with no arguments passes no tower to the constructor; set
        /// it through Create(Args) when a tower is needed.
        /// </summary>
        public TowerModel towerModel { get; set; } = null;
        public bool isAirBasedTower { get; set; } = false;
        public bool trackCirclePosition { get; set; } = false;
        public bool hideMainTower { get; set; } = false;
        public float towerLifetime { get; set; } = 0f;
        public int towerLifetimeFrames { get; set; } = 0;

        public static implicit operator AbilityCreateTowerModel(Args args)
        {
            var obj = new AbilityCreateTowerModel(
                args.name,
                args.towerModel,
                args.isAirBasedTower,
                args.trackCirclePosition,
                args.hideMainTower,
                args.towerLifetime
            );

            // towerLifetimeFrames is not a constructor parameter and is written only when
            // non-zero. A value of 0 keeps what the constructor left, while 120, for example,
            // replaces it.
            if (args.towerLifetimeFrames != 0) obj.towerLifetimeFrames = args.towerLifetimeFrames;

            args.OnCreate(obj);

            return obj;
        }
    }
}
