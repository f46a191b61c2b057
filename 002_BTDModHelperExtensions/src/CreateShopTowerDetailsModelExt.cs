/*
 * Builds a ShopTowerDetailsModel from a tower id, an index, three per-path maximums and a tower
 * count, through an implicit conversion that both Create overloads use. The constructor takes no
 * name, so the inherited name is copied on afterwards, before OnCreate sees the model.
 */
using Il2CppAssets.Scripts.Models.TowerSets;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShopTowerDetailsModel"/>
/// </summary>
public static class CreateShopTowerDetailsModelExt
{
    /// <inheritdoc cref="CreateShopTowerDetailsModelExt.Args"/>
    public static ShopTowerDetailsModel Create() => new Args();

    /// <inheritdoc cref="CreateShopTowerDetailsModelExt.Args"/>
    public static ShopTowerDetailsModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShopTowerDetailsModel"/>
    /// </summary>
    public class Args : ModelArgs<ShopTowerDetailsModel>
    {
        /// <summary>
        /// towerId
        /// </summary>
        public string towerId { get; set; } = "";

        /// <summary>
        /// towerIndex
        /// </summary>
        public int towerIndex { get; set; } = 0;

        /// <summary>
        /// pathOneMax
        /// </summary>
        public int pathOneMax { get; set; } = default;

        /// <summary>
        /// pathTwoMax
        /// </summary>
        public int pathTwoMax { get; set; } = default;

        /// <summary>
        /// pathThreeMax
        /// </summary>
        public int pathThreeMax { get; set; } = default;

        /// <summary>
        /// towerCount
        /// </summary>
        public int towerCount { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator ShopTowerDetailsModel(Args args)
        {
            // The arguments are positional, and the three path maximums are all ints, so
            // pathOneMax, pathTwoMax and pathThreeMax must stay in that order. With every setting
            // left at its default, the call is ("", 0, 0, 0, 0, 0).
            var model = new ShopTowerDetailsModel(args.towerId, args.towerIndex, args.pathOneMax,
                args.pathTwoMax, args.pathThreeMax, args.towerCount);
            // This step is skipped when name is null, so the model keeps the name it already had.
            // A non-null name, even an empty one, overwrites it.
            if (args.name != null)
                model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
