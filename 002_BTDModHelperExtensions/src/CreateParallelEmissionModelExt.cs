/*
 * Builds a ParallelEmissionModel from an Args object of named settings, each with a default. Both
 * Create overloads rely on the implicit conversion in Args. That conversion passes name, count,
 * spreadLength, yOffset, linear and the behaviors array, converted to an Il2CppReferenceArray, to
 * the model's constructor. It then sets offsetStart only when it is nonzero and finally calls
 * OnCreate with the finished model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParallelEmissionModelExt
{
    public static ParallelEmissionModel Create()
    {
        return new Args();
    }

    public static ParallelEmissionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<ParallelEmissionModel>
    {
        /// <inheritdoc cref="ParallelEmissionModel.spreadLength"/>
        public float spreadLength { get; set; } = 0;
        /// <inheritdoc cref="ParallelEmissionModel.yOffset"/>
        public float yOffset { get; set; } = 0;
        /// <inheritdoc cref="ParallelEmissionModel.count"/>
        public int count { get; set; } = 0;
        /// <inheritdoc cref="ParallelEmissionModel.linear"/>
        public bool linear { get; set; } = false;
        /// <inheritdoc cref="ParallelEmissionModel.offsetStart"/>
        public float offsetStart { get; set; } = 0;
        /// <inheritdoc cref="ParallelEmissionModel.behaviors"/>
        public EmissionBehaviorModel[] behaviors { get; set; } = null!;

        public static implicit operator ParallelEmissionModel(Args args)
        {
            var model = new ParallelEmissionModel(
                args.name,
                args.count,
                args.spreadLength,
                args.yOffset,
                args.linear,
                (Il2CppReferenceArray<EmissionBehaviorModel>) args.behaviors
            )
            {
                
            };
            // offsetStart is not a constructor argument. At 0 this write is skipped and the model
            // keeps its constructor's value, so an offset of exactly 0 cannot be forced through
            // this path.
            if (args.offsetStart != 0) model.offsetStart = args.offsetStart;
            args.OnCreate(model);
            return model;
        }
    }
}
