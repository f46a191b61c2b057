/*
 * Builds a ShopPowerDetailsModel from Args. powerId, powerIndex, powerCount and mods go to the
 * constructor, which takes no name, so name is applied to the model afterwards.
 */
using Il2CppAssets.Scripts.Models.Power;
using Il2CppAssets.Scripts.Models.Towers.Mods;
using Il2CppInterop.Runtime;

namespace BTD_Mod_Helper.Extensions;

public static class CreateShopPowerDetailsModelExt
{
    public static ShopPowerDetailsModel Create()
    {
        return new Args();
    }

    public static ShopPowerDetailsModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="ShopPowerDetailsModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<ShopPowerDetailsModel>
    {
        public string powerId { get; set; } = "";

        public int powerIndex { get; set; } = 0;

        public int powerCount { get; set; } = 0;

        /// <summary>
        /// Defaults to null and is passed to the constructor unchanged.
        /// </summary>
        public ApplyModModel[] mods { get; set; } = null;

        public static implicit operator ShopPowerDetailsModel(Args args)
        {
            var model = new ShopPowerDetailsModel(args.powerId, args.powerIndex, args.powerCount, args.mods);

            // A null name skips the assignment, leaving the name the constructor gave.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);

            return model;
        }
    }
}
