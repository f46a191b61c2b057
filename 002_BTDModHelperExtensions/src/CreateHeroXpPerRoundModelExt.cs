/*
 * Builds a HeroXpPerRoundModel. Returning an Args from either Create overload triggers the
 * implicit operator, which constructs the model from name and additionalXpPerRound and then runs
 * OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateHeroXpPerRoundModelExt
{
    public static HeroXpPerRoundModel Create()
    {
        return new Args();
    }
        
    public static HeroXpPerRoundModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<HeroXpPerRoundModel>
    {
            
        /// <summary>
        /// With the 0f default, Create() passes zero to the constructor.
        /// </summary>
        public float additionalXpPerRound { get; set; } = 0f;
            
        public static implicit operator HeroXpPerRoundModel(Args args)
        {
            var model = new HeroXpPerRoundModel(
                args.name,
                args.additionalXpPerRound
            );
            args.OnCreate(model);
            return model;
        }
    }
}
