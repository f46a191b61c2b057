/*
 * Builds a HeroXpInjectionModel the same way. An Args bag of optional settings becomes the model
 * through its implicit conversion, which calls the four-argument constructor and then OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpInjectionModelExt
{
    public static HeroXpInjectionModel Create()
    {
        return new Args();
    }
        
    public static HeroXpInjectionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpInjectionModel>
    {
            
        /// <summary>
        /// This is a float, unlike the int amount on the mod variant, so fractional amounts reach
        /// the constructor unchanged.
        /// </summary>
        public float amount { get; set; } = 0f;
            
        public int levels { get; set; } = 0;
            
        public bool subtractHeroCost { get; set; } = false;
            
        public static implicit operator HeroXpInjectionModel(Args args)
        {
            var model = new HeroXpInjectionModel(
                args.name,
                args.amount,
                args.levels,
                args.subtractHeroCost
            );
            args.OnCreate(model);
            return model;
        }
    }
}
