// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DestroyChildTowersOnUpgradeModel instances from a single towerId setting.
/// </summary>
public static class CreateDestroyChildTowersOnUpgradeModelExt
{
    public static DestroyChildTowersOnUpgradeModel Create() => new Args();
    public static DestroyChildTowersOnUpgradeModel Create(Args args) => args;

    public class Args : ModelArgs<DestroyChildTowersOnUpgradeModel>
    {
        /// <summary>
        /// Defaults to an empty string rather than null, so the constructor gets a string unless
        /// the caller sets null.
        /// </summary>
        public string towerId { get; set; } = "";

        public static implicit operator DestroyChildTowersOnUpgradeModel(Args args)
        {
            // A new model is made on every conversion. OnCreate runs after the constructor, so it
            // sees the towerId already applied.
            var model = new DestroyChildTowersOnUpgradeModel(args.name, args.towerId);
            args.OnCreate(model);
            return model;
        }
    }
}
