/*
 * Builds a MultiInstantEmissionModel: the implicit conversion passes name, amount and behaviors to
 * the constructor, then hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultiInstantEmissionModelExt
{
    public static MultiInstantEmissionModel Create()
    {
        return new Args();
    }

    public static MultiInstantEmissionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MultiInstantEmissionModel>
    {
        public int amount { get; set; } = 0;
        public EmissionBehaviorModel[] behaviors { get; set; } = null!;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MultiInstantEmissionModel(Args args)
        {
            // Nothing is filtered, so an unset amount is passed as 0 and unset behaviors as null.
            var result = new MultiInstantEmissionModel(
                args.name,
                args.amount,
                args.behaviors
            );
            args.OnCreate(result);
            return result;
        }
    }
}
