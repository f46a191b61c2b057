/*
 * Builds a PatBuffIndicatorModel from an Args object of named settings. Both Create overloads rely
 * on the implicit conversion in Args, which passes every setting straight to the model's
 * constructor and then calls OnCreate on the new model. Nothing is applied conditionally, so a
 * default such as maxStackSize 0 reaches the model as it is.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePatBuffIndicatorModelExt
{
    public static PatBuffIndicatorModel Create()
    {
        return new Args();
    }

    public static PatBuffIndicatorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<PatBuffIndicatorModel>
    {
        /// <inheritdoc cref="PatBuffIndicatorModel.isDisabled"/>
        public bool isDisabled { get; set; } = false;

        /// <inheritdoc cref="PatBuffIndicatorModel.buffLocsName"/>
        public string buffLocsName { get; set; } = "";

        /// <inheritdoc cref="PatBuffIndicatorModel.buffIconName"/>
        public string buffIconName { get; set; } = "";

        /// <inheritdoc cref="PatBuffIndicatorModel.maxStackSize"/>
        public int maxStackSize { get; set; } = 0; 

        /// <inheritdoc cref="PatBuffIndicatorModel.isGlobalRange"/>
        public bool isGlobalRange { get; set; } = false;

        public static implicit operator PatBuffIndicatorModel(Args args)
        {
            // Arguments are positional, so the constructor must match this order (name,
            // buffLocsName, buffIconName, isDisabled, isGlobalRange, maxStackSize), not the order
            // of the properties above.
            var model = new PatBuffIndicatorModel(
                args.name,
                args.buffLocsName,
                args.buffIconName,
                args.isDisabled,
                args.isGlobalRange,
                args.maxStackSize
            );
            args.OnCreate(model);
            return model;
        }
    }
}
