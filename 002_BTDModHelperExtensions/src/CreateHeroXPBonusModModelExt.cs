/*
 * Builds a HeroXPBonusModModel from an Args object whose implicit conversion does all the work.
 * Create() converts a default Args, and Create(args) converts the caller's.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXPBonusModModelExt
{
    public static HeroXPBonusModModel Create()
    {
        return new Args();
    }
        
    public static HeroXPBonusModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXPBonusModModel>
    {
            
        public float percentMultiplier { get; set; } = 0f;
            
        /// <summary>
        /// Runs whenever an Args is returned where the model type is expected. OnCreate is called
        /// last, so it sees the fully constructed model.
        /// </summary>
        public static implicit operator HeroXPBonusModModel(Args args)
        {
            var model = new HeroXPBonusModModel(
                args.name,
                args.percentMultiplier
            );
            args.OnCreate(model);
            return model;
        }
    }
}
