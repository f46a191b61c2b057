/*
 * Creates a CtTowerRangeModModel from Args through an implicit conversion; multiplier defaults to
 * 0, so Create() with no arguments builds a model whose multiplier is 0, not 1.
 */
using UnityEngine.Assertions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtTowerRangeModModelExt
{
    public class Args : ModelArgs<CtTowerRangeModModel>
    {
        public float multiplier { get; set; } = 0;

        public static implicit operator CtTowerRangeModModel(Args args)
        {
            CtTowerRangeModModel mod = new CtTowerRangeModModel(args.name, args.multiplier);
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtTowerRangeModModel Create() => new Args();
    
    public static CtTowerRangeModModel Create(Args args) => args;
}
