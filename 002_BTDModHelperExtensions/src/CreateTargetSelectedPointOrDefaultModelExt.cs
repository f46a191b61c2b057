/*
 * Builds a TargetSelectedPointOrDefaultModel from an Args object. It takes the same settings as
 * the selected-point builder except hidePrevious, which this constructor has no slot for. Both
 * Create overloads rely on the implicit conversion to construct the model and call OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTargetSelectedPointOrDefaultModelExt
{
    public static TargetSelectedPointOrDefaultModel Create() => new Args();

    public static TargetSelectedPointOrDefaultModel Create(Args args) => args;

    public class Args : ModelArgs<TargetSelectedPointOrDefaultModel>
    {
        public bool isSelectable { get; set; } = false;

        /// <summary>
        /// This initializer gives each Args instance its own PrefabReference, so display and
        /// displayInvalid never share an object by default.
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

        public bool isOnSubTower { get; set; } = false;

        public static implicit operator TargetSelectedPointOrDefaultModel(Args args)
        {
            // There are twelve positional arguments. isOnSubTower goes third, before display, even
            // though it is declared last among the properties, so a reordering here would silently
            // swap values of the same type.
            var targetSelectedPointOrDefaultModel = new TargetSelectedPointOrDefaultModel(args.name,
                args.isSelectable, args.isOnSubTower, args.display, args.scale, args.customName,
                args.lockToInsideTowerRange, args.startWithClosestTrackPoint, args.displayInvalid,
                args.alwaysShowTarget, args.projectileToExpireOnTargetChangeModel, args.useTerrainHeight);
            args.OnCreate(targetSelectedPointOrDefaultModel);
            return targetSelectedPointOrDefaultModel;
        }
    }
}
