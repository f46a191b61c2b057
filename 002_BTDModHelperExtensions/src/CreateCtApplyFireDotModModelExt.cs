/*
 * Builds the fire damage-over-time contest modifier. The constructor receives the name, damage per
 * tick, tick gap and total duration, all zero by default, and the two bloon properties are applied
 * afterwards.
 */
using Il2Cpp;
using Il2CppAssets.Scripts.Models.ContestedTerritory;

namespace BTD_Mod_Helper.Extensions;

public static class CreateCtApplyFireDotModModelExt
{
    public static CtApplyFireDotModModel Create() => new Args();
    public static CtApplyFireDotModModel Create(Args args) => args;

    

    public class Args : ModelArgs<CtApplyFireDotModModel>
    {
        public static implicit operator CtApplyFireDotModModel(Args args)
        {
            var model = new CtApplyFireDotModModel(args.name, args.damagePerTick, args.timeBetweenTicks, args.totalDuration);
            // A property left at None is never written, so the model keeps whatever value its
            // constructor gave it; only a non-None choice overrides it.
            if (args.sharpProperty != BloonProperties.None) model.sharpProperty = args.sharpProperty;
            if (args.fireProperty != BloonProperties.None) model.fireProperty = args.fireProperty;
            args.OnCreate(model);
            return model;
        }

        public BloonProperties sharpProperty { get; set; } = BloonProperties.None;


        public BloonProperties fireProperty { get; set; } = BloonProperties.None;


        public int damagePerTick { get; set; } = 0;


        public float timeBetweenTicks { get; set; } = 0f;


        public float totalDuration { get; set; } = 0f;
    }
}
