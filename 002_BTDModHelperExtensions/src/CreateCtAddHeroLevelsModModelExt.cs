/*
 * Builds a hero-level contest modifier from an Args object whose two level counts default to zero.
 * Both Create overloads go through the implicit conversion, which constructs the model and then
 * passes it to OnCreate.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddHeroLevelsModModelExt
{
    public static CtAddHeroLevelsModModel Create() => new Args();
    public static CtAddHeroLevelsModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtAddHeroLevelsModModel>
    {
        public static implicit operator CtAddHeroLevelsModModel(Args args)
        {
            var model = new CtAddHeroLevelsModModel(args.name, args.extraLevels, args.levelsWithEmpoweredHeroes);
            args.OnCreate(model);
            return model;
        }

        public int extraLevels { get; set; } = 0;


        public int levelsWithEmpoweredHeroes { get; set; } = 0;
    }
}
