/*
 * Builds a HeroXPBonusModel. Each Create overload hands back an Args, which C# implicitly converts
 * through the operator below, so the constructor call and OnCreate both happen at that return.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXPBonusModelExt
{
    public static HeroXPBonusModel Create()
    {
        return new Args();
    }
        
    public static HeroXPBonusModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXPBonusModel>
    {
            
        /// <summary>
        /// When left at 0f, the constructor receives a zero bonus.
        /// </summary>
        public float xpBonus { get; set; } = 0f;
            
        public static implicit operator HeroXPBonusModel(Args args)
        {
            var model = new HeroXPBonusModel(
                args.name,
                args.xpBonus
            );
            args.OnCreate(model);
            return model;
        }
    }
}
