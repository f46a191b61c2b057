/*
 * Builds a MultipleTrackEmissionModel. The implicit conversion passes name, count, offset and
 * behaviors to the constructor. It then writes offsetStart only when non-zero, and hands the model
 * to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMultipleTrackEmissionModelExt
{
    public static MultipleTrackEmissionModel Create()
    {
        return new Args();
    }

    public static MultipleTrackEmissionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MultipleTrackEmissionModel>
    {
        public float offset { get; set; } = 0;
        public int count { get; set; } = 0;
        public float offsetStart { get; set; } = 0;
        public EmissionBehaviorModel[] behaviors { get; set; } = null!;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MultipleTrackEmissionModel(Args args)
        {
            // count precedes offset here, the reverse of the property order, to match the
            // constructor.
            var result = new MultipleTrackEmissionModel(
                args.name,
                args.count,
                args.offset,
                args.behaviors
            );
            // An offsetStart of 0 is skipped and the constructor's value stays; 5 writes 5.
            if (args.offsetStart != default)
                result.offsetStart = args.offsetStart;
            args.OnCreate(result);
            return result;
        }
    }
}
