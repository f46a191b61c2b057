/*
 * Builds an EruptionModel by passing a lifespan multiplier, a display prefab and four
 * AssetPathModel settings straight to the constructor, then running OnCreate. Nothing is applied
 * conditionally, so any asset path left unset reaches the constructor as null.
 */
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateEruptionModelExt
{
    public static EruptionModel Create() => new Args();

    public static EruptionModel Create(Args args) => (EruptionModel)args;

    public class Args : ModelArgs<EruptionModel>
    {
        public float projectileLifespanMult { get; set; } = default!;

        /// <summary>
        /// The initializer runs once per instance, so each Args gets its own PrefabReference with
        /// an empty guidRef.
        /// </summary>
        public PrefabReference display { get; set; } = new PrefabReference { guidRef = "" };

        public AssetPathModel projectileToSwapDisplay { get; set; } = default!;

        public AssetPathModel projectileDisplay { get; set; } = default!;

        public AssetPathModel subProjectileToSwapDisplay { get; set; } = default!;

        public AssetPathModel subProjectileDisplay { get; set; } = default!;

        public static implicit operator EruptionModel(Args args)
        {
            // The four AssetPathModel arguments share one type, so their order must match the
            // constructor's parameters exactly.
            var model = new EruptionModel(args.name, args.projectileLifespanMult, args.display,
                args.projectileToSwapDisplay, args.projectileDisplay, args.subProjectileToSwapDisplay,
                args.subProjectileDisplay);
            args.OnCreate(model);
            return model;
        }
    }
}
