/*
 * Creates a CtTowerLimitsModModel from Args holding two int counts, extraIndividualTowers and
 * extraTotalTowers, both 0 by default; the implicit operator passes them to the constructor in
 * that order and then calls OnCreate.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerLimitsModModelExt
{
    public class Args : ModelArgs<CtTowerLimitsModModel>
    {
        public int extraIndividualTowers { get; set; } = 0;
        
        public int extraTotalTowers { get; set; } = 0;
        
        public static implicit operator CtTowerLimitsModModel(Args args)
        {
            CtTowerLimitsModModel mod = new CtTowerLimitsModModel(args.name, args.extraIndividualTowers, args.extraTotalTowers);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtTowerLimitsModModel Create() => new Args();
    
    public static CtTowerLimitsModModel Create(Args args) => args;
}
