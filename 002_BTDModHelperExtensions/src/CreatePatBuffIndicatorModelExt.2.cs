/*
 * Builds a PatBuffIndicatorModel from an Args of a disabled flag, two buff strings, a stack limit
 * and a global-range flag. The implicit conversion constructs the model, runs OnCreate and returns
 * it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePatBuffIndicatorModelExt
{
    public static PatBuffIndicatorModel Create() => new Args();

    public static PatBuffIndicatorModel Create(Args args) => args;


    public class Args : ModelArgs<PatBuffIndicatorModel>
    {
        public bool isDisabled { get; set; } = false;

        public string buffLocsName { get; set; } = "";

        public string buffIconName { get; set; } = "";

        public int maxStackSize { get; set; } = 0;

        public bool isGlobalRange { get; set; } = false;

        public static implicit operator PatBuffIndicatorModel(Args args)
        {
            // The constructor order is buffLocsName, buffIconName, isDisabled, isGlobalRange,
            // maxStackSize, which is not the declaration order. The two bools are adjacent, so
            // swapping them would still compile.
            var model = new PatBuffIndicatorModel(
                args.name, args.buffLocsName, args.buffIconName, args.isDisabled,
                args.isGlobalRange, args.maxStackSize);

            args.OnCreate(model);
            return model;
        }
    }
}
