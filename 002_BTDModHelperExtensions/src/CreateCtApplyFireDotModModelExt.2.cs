/*
 * Builds a CtApplyFireDotModModel from Args: the constructor takes tick damage, tick interval and
 * total duration, the two BloonProperties values are copied on afterwards, and then OnCreate gets
 * the model.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateCtApplyFireDotModModelExt
{
    public class Args : ModelArgs<CtApplyFireDotModModel>
    {
        public BloonProperties sharpProperty { get; set; } = BloonProperties.None;
        public BloonProperties fireProperty { get; set; } = BloonProperties.None;
        
        public int damagePerTick { get; set; } = 0;
        public float timeBetweenTicks { get; set; } = 0;
        public float totalDuration { get; set; } = 0;

        public static implicit operator CtApplyFireDotModModel(Args args)
        {
            var mod = new CtApplyFireDotModModel(args.name, args.damagePerTick, args.timeBetweenTicks, args.totalDuration);
            // The constructor does not take these properties, so each is written only when it
            // differs from the enum's zero value; an Args left unset keeps the model's own values
            // in place.
            if (args.sharpProperty != default)
                mod.sharpProperty = args.sharpProperty;
            if (args.fireProperty != default)
                mod.fireProperty = args.fireProperty;
            args.OnCreate(mod);
            return mod;
        }
    }
    
    public static CtApplyFireDotModModel Create() => new Args();
    
    public static CtApplyFireDotModModel Create(Args args) => args;
}
