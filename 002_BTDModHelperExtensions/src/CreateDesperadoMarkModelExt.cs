// THIS FILE WAS AUTO GENERATED. ALL CHANGES TO THIS FILE WILL BE OVERWRITTEN.

using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Builds DesperadoMarkModel instances from a tower id and a damage multiplier.
/// </summary>
public static class CreateDesperadoMarkModelExt
{
    public static DesperadoMarkModel Create() => new Args();
    public static DesperadoMarkModel Create(Args args) => args;

    public class Args : ModelArgs<DesperadoMarkModel>
    {
        public float desperadoDamageMultiplier { get; set; } = 0;

        public Il2CppAssets.Scripts.ObjectId tower { get; set; } = default;

        /// <summary>
        /// The constructor takes tower before desperadoDamageMultiplier, which is the reverse of
        /// the property order. Keep that order if either property changes. With the defaults, the
        /// multiplier is 0 and tower is the default ObjectId.
        /// </summary>
        public static implicit operator DesperadoMarkModel(Args args)
        {
            var model = new DesperadoMarkModel(args.name, args.tower, args.desperadoDamageMultiplier);
            args.OnCreate(model);
            return model;
        }
    }
}
