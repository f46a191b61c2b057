/*
 * Builds a HeroXpPerRoundModModel from Args, and the conversion operator is the only place the
 * model is constructed. Create() yields a model built from all defaults: a 0f bonus and
 * applyGlobally false.
 */
using Il2CppAssets.Scripts.Models.Towers.Mods;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpPerRoundModModelExt
{
    public static HeroXpPerRoundModModel Create()
    {
        return new Args();
    }
        
    public static HeroXpPerRoundModModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpPerRoundModModel>
    {
            
        public float additionalXpBonus { get; set; } = 0f;
            
        public bool applyGlobally { get; set; } = false;
            
        public static implicit operator HeroXpPerRoundModModel(Args args)
        {
            // Every setting goes through the constructor, so no value is skipped for being at its
            // default, and OnCreate follows.
            var model = new HeroXpPerRoundModModel(
                args.name,
                args.additionalXpBonus,
                args.applyGlobally
            );
            args.OnCreate(model);
            return model;
        }
    }
}
