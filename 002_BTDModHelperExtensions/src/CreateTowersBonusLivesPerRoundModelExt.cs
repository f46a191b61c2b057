/*
 * Builds a BonusLivesPerRoundModel from an amount, a lifespan and a prefab reference, which are
 * passed to the constructor in that order before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateTowersBonusLivesPerRoundModelExt
{
    public class Args : ModelArgs<BonusLivesPerRoundModel>
    {
        public int amount { get; set; }
        public float lifespan { get; set; }
        /// <summary>
        /// Defaults to a reference with an empty guidRef, never null, and each Args instance
        /// creates its own.
        /// </summary>
        public PrefabReference assetId { get; set; } = new()
        {
            guidRef = ""
        };

        public static implicit operator BonusLivesPerRoundModel(Args args)
        {
            var model = new BonusLivesPerRoundModel(args.name, args.amount, args.lifespan, args.assetId);
            args.OnCreate(model);
            return model;
        }
    }
    
    public static BonusLivesPerRoundModel Create() => new Args();
    public static BonusLivesPerRoundModel Create(Args args) => args;
}
