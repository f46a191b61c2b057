/*
 * Builds a HeroXpInjectionModModel from an Args object. Both Create overloads return Args, and the
 * implicit conversion passes name, amount, levels and subtractHeroCost to the constructor, then
 * calls OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpInjectionModModelExt
{
    public static HeroXpInjectionModModel Create()
    {
        return new Args();
    }
        
    public static HeroXpInjectionModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpInjectionModModel>
    {
            
        /// <summary>
        /// This is an int here, while the same-named setting on the HeroXpInjectionModel builder is
        /// a float.
        /// </summary>
        public int amount { get; set; } = 0;
            
        public int levels { get; set; } = 0;
            
        public bool subtractHeroCost { get; set; } = false;
            
        public static implicit operator HeroXpInjectionModModel(Args args)
        {
            var model = new HeroXpInjectionModModel(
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
