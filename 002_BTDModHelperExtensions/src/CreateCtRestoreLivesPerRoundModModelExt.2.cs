/*
 * Creates a CtRestoreLivesPerRoundModModel from Args, whose livesRestored and
 * maxLivesAboveStartingLives are both floats defaulting to 0; the implicit operator passes them to
 * the constructor in that order, then hands the model to OnCreate before returning it.
 */
using UnityEngine.Assertions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtRestoreLivesPerRoundModModelExt
{
    public class Args : ModelArgs<CtRestoreLivesPerRoundModModel>
    {
        public float livesRestored { get; set; } = 0;
        
        public float maxLivesAboveStartingLives { get; set; } = 0;
        
        public static implicit operator CtRestoreLivesPerRoundModModel(Args args)
        {
            CtRestoreLivesPerRoundModModel mod = new CtRestoreLivesPerRoundModModel(args.name, args.livesRestored, args.maxLivesAboveStartingLives);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtRestoreLivesPerRoundModModel Create() => new Args();
    
    public static CtRestoreLivesPerRoundModModel Create(Args args) => args;
}
