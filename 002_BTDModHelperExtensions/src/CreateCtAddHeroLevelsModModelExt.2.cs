/*
 * Builds a CtAddHeroLevelsModModel from a settable Args object: Create() converts a fresh Args
 * with both level counts at 0, while Create(Args) converts the caller's Args through the implicit
 * operator, which constructs the model and passes it to OnCreate.
 */
using UnityEngine.Assertions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtAddHeroLevelsModModelExt
{
    public class Args : ModelArgs<CtAddHeroLevelsModModel>
    {
        public int extraLevels { get; set; } = 0;
        
        public int levelsWithEmpoweredHeroes { get; set; } = 0;
        
        public static implicit operator CtAddHeroLevelsModModel(Args args)
        {
            CtAddHeroLevelsModModel mod = new CtAddHeroLevelsModModel(args.name, args.extraLevels, args.levelsWithEmpoweredHeroes);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtAddHeroLevelsModModel Create() => new Args();
    
    public static CtAddHeroLevelsModModel Create(Args args) => args;
}
