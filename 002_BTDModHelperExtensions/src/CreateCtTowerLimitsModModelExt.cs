/*
 * Builds the tower-limits contest modifier from two integer counts, extraIndividualTowers and
 * extraTotalTowers. Each is zero by default and is passed to the constructor in that order before
 * OnCreate receives the model.
 */
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerLimitsModModelExt
{
    public static CtTowerLimitsModModel Create() => new Args();
    public static CtTowerLimitsModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtTowerLimitsModModel>
    {
        public static implicit operator CtTowerLimitsModModel(Args args)
        {
            var model = new CtTowerLimitsModModel(args.name, args.extraIndividualTowers, args.extraTotalTowers);
            args.OnCreate(model);
            return model;
        }

        public int extraIndividualTowers { get; set; } = 0;


        public int extraTotalTowers { get; set; } = 0;
    }
}
