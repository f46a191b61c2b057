/*
 * Builds a RandomTargetSpreadModel from a spread value and two optional managed arrays. The
 * conversion turns both arrays into Il2Cpp reference arrays before the constructor sees them, and
 * OnCreate then receives the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Weapons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRandomTargetSpreadModelExt
{
    public static RandomTargetSpreadModel Create()
    {
        return new Args();
    }

    public static RandomTargetSpreadModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<RandomTargetSpreadModel>
    {
        public float spread { get; set; } = 0;
        public ThrowMarkerOffsetModel[] throwMarkerOffsets { get; set; } = null;
        public EmissionBehaviorModel[] behaviors { get; set; } = null;

        public static implicit operator RandomTargetSpreadModel(Args args)
        {
            // The constructor takes the emission behaviors before the throw-marker offsets, which
            // is the reverse of the property order. Both casts produce Il2CppReferenceArray
            // wrappers.
            var result = new RandomTargetSpreadModel(args.name, args.spread,
                (Il2CppReferenceArray<EmissionBehaviorModel>)args.behaviors,
                (Il2CppReferenceArray<ThrowMarkerOffsetModel>)args.throwMarkerOffsets);

            args.OnCreate(result);
            return result;
        }
    }
}
