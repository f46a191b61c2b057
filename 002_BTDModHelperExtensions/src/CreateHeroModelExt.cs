/*
 * Builds a HeroModel from an Args bag of settable values. Both Create overloads return an Args,
 * and the implicit conversion operator turns it into the model: it passes name, xpScale and
 * costPerXpToLevel to the constructor, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroModelExt
{
    public static HeroModel Create()
    {
        return new Args();
    }
        
    public static HeroModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroModel>
    {
            
        public float xpScale { get; set; } = 0f;
            
        public float costPerXpToLevel { get; set; } = 0f;
            
        public static implicit operator HeroModel(Args args)
        {
            var model = new HeroModel(
                args.name,
                args.xpScale,
                args.costPerXpToLevel
            );
            args.OnCreate(model);
            return model;
        }
    }
}
