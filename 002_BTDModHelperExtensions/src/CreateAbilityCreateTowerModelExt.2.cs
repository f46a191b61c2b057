/*
 * Builds an AbilityCreateTowerModel. The implicit conversion from Args passes the tower model, the
 * air, circle-tracking and hide flags, and the lifetime in seconds to the constructor. It then
 * calls the inherited OnCreate before returning the model.
 */
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAbilityCreateTowerModelExt
{
    public static AbilityCreateTowerModel Create() => new Args();

    public static AbilityCreateTowerModel Create(Args args) => args;

    public class Args : ModelArgs<AbilityCreateTowerModel>
    {
        public TowerModel towerModel { get; set; } = null;

        public bool isAirBasedTower { get; set; } = false;

        public bool trackCirclePosition { get; set; } = false;

        public bool hideMainTower { get; set; } = false;

        public float towerLifetime { get; set; } = 0;

        public int towerLifetimeFrames { get; set; } = 0;

        public static implicit operator AbilityCreateTowerModel(Args args)
        {
			var model = new AbilityCreateTowerModel(args.name, args.towerModel, args.isAirBasedTower, args.trackCirclePosition, args.hideMainTower, args.towerLifetime);
            // towerLifetimeFrames is written after the constructor only when non-zero. With the
            // default 0, the model keeps whatever frame count the constructor left; a value such
            // as 60 replaces it.
            if (args.towerLifetimeFrames != 0)
                model.towerLifetimeFrames = args.towerLifetimeFrames;

            args.OnCreate(model);
            return model;
        }
    }
}
