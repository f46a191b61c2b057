/*
 * Builds a MoveToBossModel: the implicit conversion passes name, speedMultiplier, offsetMin and
 * offsetMax straight to the constructor, then hands the result to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveToBossModelExt
{
    public static MoveToBossModel Create()
    {
        return new Args();
    }

    public static MoveToBossModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveToBossModel>
    {
        public float speedMultiplier { get; set; } = 0;
        public float offsetMin { get; set; } = 0;
        public float offsetMax { get; set; } = 0;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveToBossModel(Args args)
        {
            // There is no optional step, so any setting left unset reaches the constructor as 0.
            var result = new MoveToBossModel(
                args.name,
                args.speedMultiplier,
                args.offsetMin,
                args.offsetMax
            );
            args.OnCreate(result);
            return result;
        }
    }
}
