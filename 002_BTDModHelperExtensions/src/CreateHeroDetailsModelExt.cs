/*
 * Builds a HeroDetailsModel whose constructor takes the tower id, index, upgrade cap, tower count,
 * visible player level, monkey money cost and newest-hero flag, but no name. The name from
 * ModelArgs is assigned afterwards instead, and OnCreate then receives the model.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.TowerSets;

#pragma warning disable CS8618

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroDetailsModelExt
{
    public static HeroDetailsModel Create() => new Args();

    public static HeroDetailsModel Create(Args args) => args;

    public class Args : ModelArgs<HeroDetailsModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int upgradeMax { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int visiblePlayerLevel { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int monkeyMoneyCost { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: false)
        /// </summary>
        public bool newestHero { get; set; } = false;

        /// <summary>
        /// Argument accessor (default: "")
        /// </summary>
        public string towerId { get; set; } = "";

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int towerIndex { get; set; } = 0;

        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public int towerCount { get; set; } = 0;

        public static implicit operator HeroDetailsModel(Args args)
        {
            // towerIndex and towerCount sit on either side of upgradeMax in the constructor, so
            // the argument order here does not follow the property order.
            var model = new HeroDetailsModel(args.towerId, args.towerIndex, args.upgradeMax, args.towerCount,
                args.visiblePlayerLevel, args.monkeyMoneyCost, args.newestHero);
            // Unlike the other builders, this one does not pass name to the constructor, so a null
            // name skips the assignment and leaves the model's own name.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
