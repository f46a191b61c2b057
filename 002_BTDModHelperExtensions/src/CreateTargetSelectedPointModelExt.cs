/*
 * Builds a TargetSelectedPointModel from an Args object whose properties mirror the constructor's
 * thirteen arguments. Both Create overloads return Args and let the implicit conversion construct
 * the model and run OnCreate on it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetSelectedPointModelExt
{
    public static TargetSelectedPointModel Create() => new Args();

    public static TargetSelectedPointModel Create(Args args) => args;

    public class Args : ModelArgs<TargetSelectedPointModel>
    {
        public bool isSelectable { get; set; } = false;

        /// <summary>
        /// The initializer runs once per Args instance, so each Args gets its own PrefabReference,
        /// and changing one object's guidRef leaves other Args untouched.
        /// </summary>
        public PrefabReference display { get; set; } = new() { guidRef = "" };

        public float scale { get; set; } = 0f;

        public string customName { get; set; } = "";

        public bool lockToInsideTowerRange { get; set; } = false;

        public bool startWithClosestTrackPoint { get; set; } = false;

        public PrefabReference displayInvalid { get; set; } = new() { guidRef = "" };

        public bool alwaysShowTarget { get; set; } = false;

        public ProjectileModel projectileToExpireOnTargetChangeModel { get; set; } = null;

        public bool useTerrainHeight { get; set; } = false;

        public bool hidePrevious { get; set; } = false;

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetSelectedPointModel(Args args)
        {
            // Arguments are positional, and their order differs from the property order:
            // isOnSubTower comes third, right after isSelectable. A new setting has to be placed
            // to match the constructor.
            var targetSelectedPointModel = new TargetSelectedPointModel(args.name, args.isSelectable,
                args.isOnSubTower, args.display, args.scale, args.customName, args.lockToInsideTowerRange,
                args.startWithClosestTrackPoint, args.displayInvalid, args.alwaysShowTarget,
                args.projectileToExpireOnTargetChangeModel, args.useTerrainHeight, args.hidePrevious);
            args.OnCreate(targetSelectedPointModel);
            return targetSelectedPointModel;
        }
    }
}
