/*
 * Builds a HealthPotionModel from a name and a heal amount through the implicit conversion from
 * Args, then hands it to OnCreate.
 */
using BTD_Mod_Helper.Extensions;
using Il2CppAssets.Scripts.Models.Powers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHealthPotionModelExt
{
    public static HealthPotionModel Create() => new Args();

    public static HealthPotionModel Create(Args args) => args;

    public class Args : ModelArgs<HealthPotionModel>
    {
        /// <summary>
        /// Argument accessor (default: 0)
        /// </summary>
        public float healAmount { get; set; } = 0;

        public static implicit operator HealthPotionModel(Args args)
        {
            // With no arguments the heal amount passed in is 0.
            var model = new HealthPotionModel(args.name, args.healAmount);
            args.OnCreate(model);
            return model;
        }
    }
}
