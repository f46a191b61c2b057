/*
 * Builds a RandomTargetSpreadModel from a spread value and two optional arrays held in Args. Both
 * Create overloads convert through the implicit operator.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetSpreadModelExt
{
    public static RandomTargetSpreadModel Create() => new Args();
    public static RandomTargetSpreadModel Create(Args args) => args;
    public class Args : ModelArgs<RandomTargetSpreadModel>
    {
        public float spread { get; set; } = 0;
        public ThrowMarkerOffsetModel[] throwMarkerOffsets { get; set; } = null;
        public EmissionBehaviorModel[] behaviors { get; set; } = null;
        public static implicit operator RandomTargetSpreadModel(Args args)
        {
            // The constructor takes behaviors before throwMarkerOffsets, the reverse of the
            // property order. Null arrays are passed through unchanged.
            var instance = new RandomTargetSpreadModel(args.name, args.spread, args.behaviors, args.throwMarkerOffsets);
            args.OnCreate(instance);
            return instance;
        }
    }
}
