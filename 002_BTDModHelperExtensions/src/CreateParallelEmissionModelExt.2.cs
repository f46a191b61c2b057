/*
 * Builds a ParallelEmissionModel from an Args of spread, offset, count, a linear flag and emission
 * behaviors. The implicit conversion constructs the model, may set offsetStart, calls OnCreate and
 * returns the model.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateParallelEmissionModelExt
{
    public static ParallelEmissionModel Create() => new Args();

    public static ParallelEmissionModel Create(Args args) => args;


    public class Args : ModelArgs<ParallelEmissionModel>
    {
        public float spreadLength { get; set; } = 0f;

        public float yOffset { get; set; } = 0f;

        public int count { get; set; } = 0;

        public bool linear { get; set; } = false;

        public float offsetStart { get; set; } = 0f;

        public EmissionBehaviorModel[] behaviors { get; set; } = null;

        public static implicit operator ParallelEmissionModel(Args args)
        {
            // count goes before spreadLength in the constructor, which is the reverse of the
            // declaration order.
            var model = new ParallelEmissionModel(
                args.name, args.count, args.spreadLength, args.yOffset, args.linear,
                args.behaviors);

            // offsetStart is not a constructor parameter and is written only when nonzero, so 0
            // leaves the model's existing value.
            if (args.offsetStart != 0)
            {
                model.offsetStart = args.offsetStart;
            }

            args.OnCreate(model);
            return model;
        }
    }
}
