/*
 * Builds a ScaleHeroXpWithTowerCountModel by passing name, towerIds, tier, percentPerTower and
 * maxPercent straight to its constructor, then calling OnCreate. Every property defaults to empty
 * or zero.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace BTD_Mod_Helper.Extensions;
public static class CreateScaleHeroXpWithTowerCountModelExt
{
    public static ScaleHeroXpWithTowerCountModel Create() => new Args();

    public static ScaleHeroXpWithTowerCountModel Create(Args args) => args;

    public class Args : ModelArgs<ScaleHeroXpWithTowerCountModel>
    {
        /// <summary>
        /// towerIds is a single string, not an array, and is passed on as given.
        /// </summary>
        public string towerIds { get; set; } = "";
        public int tier { get; set; } = 0;
        public int percentPerTower { get; set; } = 0;
        public int maxPercent { get; set; } = 0;

        public static implicit operator ScaleHeroXpWithTowerCountModel(Args args)
        {
            var model = new ScaleHeroXpWithTowerCountModel(
                args.name,
                args.towerIds,
                args.tier,
                args.percentPerTower,
                args.maxPercent);
            args.OnCreate(model);
            return model;
        }
    }
}
