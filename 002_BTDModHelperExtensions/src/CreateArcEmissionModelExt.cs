/*
 * Builds an ArcEmissionModel from Args. The implicit operator passes seven values to the
 * constructor, assigns three optional fields afterwards, then runs OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateArcEmissionModelExt
{
    // Constructors
    public static ArcEmissionModel Create() => new CreateArcEmissionModelExt.Args();
    
    public static ArcEmissionModel Create(Args args) => args;
    
    public class Args : ModelArgs<ArcEmissionModel>
    {
        public float angle { get; set; } = 0.0f;
        public float offsetStart { get; set; } = 0.0f;
        public float offset { get; set; } = 0.0f;
        public float sliceSize { get; set; } = 0.0f;
        public bool useProjectileRotation { get; set; } = false;
        public bool useAirUnitRotation { get; set; } = false;
        /// <summary>
        /// Count and count are separate inputs. Count is a constructor argument, and count is
        /// assigned after construction.
        /// </summary>
        public int Count { get; set; } = 0;
        public int count { get; set; } = 0;
        public EmissionBehaviorModel[] behaviors { get; set; } = null;

        public static implicit operator ArcEmissionModel(Args args)
        {
            // Arguments are positional in the order Count, offset, angle, which differs from the
            // property order. Keep this order if the constructor call is edited.
            var result = new ArcEmissionModel(
                args.name,
                args.Count,
                args.offset,
                args.angle,
                args.behaviors,
                args.useProjectileRotation,
                args.useAirUnitRotation
            );

            // Each of these three lines copies its value only when it is nonzero, so 0 keeps what
            // the constructor set. For example, count = 5 overwrites the field after construction,
            // while count = 0 leaves it alone, even if Count was 8.
            if (args.offsetStart != 0) result.offsetStart = args.offsetStart;
            if (args.sliceSize != 0) result.sliceSize = args.sliceSize;
            if (args.count != 0) result.count = args.count;

            args.OnCreate(result);
            return result;
        }
    }
}
