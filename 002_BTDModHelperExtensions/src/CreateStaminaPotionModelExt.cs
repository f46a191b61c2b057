/*
 * Builds a StaminaPotionModel from a name, a whole-number staminaAmount and a float
 * staminaMaxPercent. All three go to the constructor, then OnCreate runs and the model is
 * returned.
 */
using Il2CppAssets.Scripts.Models.Powers;

namespace BTD_Mod_Helper.Extensions;

public static class CreateStaminaPotionModelExt
{
    public static StaminaPotionModel Create() => new CreateStaminaPotionModelExt.Args();
    public static StaminaPotionModel Create(CreateStaminaPotionModelExt.Args args) => args;

    public class Args : ModelArgs<StaminaPotionModel>
    {
        public int staminaAmount { get; set; } = 0;

        /// <summary>
        /// Given to the constructor unchanged, with no range check here, so whatever scale the
        /// model expects must be supplied by the caller.
        /// </summary>
        public float staminaMaxPercent { get; set; } = 0f;

        public static implicit operator StaminaPotionModel(CreateStaminaPotionModelExt.Args args)
        {
            StaminaPotionModel staminapotionmodel = new StaminaPotionModel(
                args.name,
                args.staminaAmount,
                args.staminaMaxPercent);

            args.OnCreate(staminapotionmodel);

            return staminapotionmodel;
        }
    }
}
