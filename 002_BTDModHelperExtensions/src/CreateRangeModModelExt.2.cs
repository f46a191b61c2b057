/*
 * Builds a RangeModModel from a multiplier and an additive value, both defaulting to 0, through
 * the implicit conversion that each Create overload uses.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateRangeModModelExt
{
    public static RangeModModel Create() => new Args();
    public static RangeModModel Create(Args args) => args;
    public class Args : ModelArgs<RangeModModel>
    {
        public float multiplier { get; set; } = 0;
        public float additive { get; set; } = 0;
        public static implicit operator RangeModModel(Args args)
        {
            var instance = new RangeModModel(args.name, args.multiplier, args.additive);
            args.OnCreate(instance);
            return instance;
        }
    }
}
