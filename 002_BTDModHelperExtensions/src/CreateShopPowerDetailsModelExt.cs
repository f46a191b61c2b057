/*
 * Builds a ShopPowerDetailsModel from a power id, an index, a count and an optional mod array,
 * through an implicit conversion that both Create overloads use. The constructor takes no name, so
 * the inherited name is copied onto the model afterwards and then OnCreate runs.
 */
using Il2CppAssets.Scripts.Models.Power;
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShopPowerDetailsModel"/>
/// </summary>
public static class CreateShopPowerDetailsModelExt
{
    /// <inheritdoc cref="CreateShopPowerDetailsModelExt.Args"/>
    public static ShopPowerDetailsModel Create() => new Args();

    /// <inheritdoc cref="CreateShopPowerDetailsModelExt.Args"/>
    public static ShopPowerDetailsModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShopPowerDetailsModel"/>
    /// </summary>
    public class Args : ModelArgs<ShopPowerDetailsModel>
    {
        /// <summary>
        /// powerId
        /// </summary>
        public string powerId { get; set; } = "";

        /// <summary>
        /// powerIndex
        /// </summary>
        public int powerIndex { get; set; } = 0;

        /// <summary>
        /// powerCount
        /// </summary>
        public int powerCount { get; set; } = 0;

        /// <summary>
        /// mods
        /// </summary>
        public ApplyModModel[]? mods { get; set; }


        /// <inheritdoc />
        public static implicit operator ShopPowerDetailsModel(Args args)
        {
            // mods has no default and is passed as null when unset. powerId defaults to an empty
            // string, and powerIndex and powerCount default to 0.
            var model = new ShopPowerDetailsModel(args.powerId, args.powerIndex, args.powerCount,
                args.mods!);
            // The name is applied only when the inherited name is non-null, so a null name leaves
            // the model's own name untouched.
            if (args.name != null)
                model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
