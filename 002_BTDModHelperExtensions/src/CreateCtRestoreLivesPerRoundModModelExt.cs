/*
 * Builds the lives-per-round contest modifier. livesRestored and maxLivesAboveStartingLives are
 * both floats defaulting to zero and go straight to the constructor in that order, after which
 * OnCreate sees the model.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtRestoreLivesPerRoundModModelExt
{
    public static CtRestoreLivesPerRoundModModel Create() => new Args();
    public static CtRestoreLivesPerRoundModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtRestoreLivesPerRoundModModel>
    {
        public static implicit operator CtRestoreLivesPerRoundModModel(Args args)
        {
            var model = new CtRestoreLivesPerRoundModModel(args.name, args.livesRestored, args.maxLivesAboveStartingLives);
            args.OnCreate(model);
            return model;
        }

        public float livesRestored { get; set; } = 0f;


        public float maxLivesAboveStartingLives { get; set; } = 0f;
    }
}
