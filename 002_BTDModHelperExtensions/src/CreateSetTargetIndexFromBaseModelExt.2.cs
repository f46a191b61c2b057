/*
 * Builds a SetTargetIndexFromBaseModel from Args, passing name and indexOffset to the constructor
 * and then running OnCreate.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSetTargetIndexFromBaseModelExt
{
    public static SetTargetIndexFromBaseModel Create()
    {
        return new Args();
    }

    public static SetTargetIndexFromBaseModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SetTargetIndexFromBaseModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SetTargetIndexFromBaseModel>
    {
        /// <summary>
        /// Defaults to 0, and any int, including a negative one, reaches the constructor unchanged.
        /// </summary>
        public int indexOffset { get; set; } = 0;

        public static implicit operator SetTargetIndexFromBaseModel(Args args)
        {
            var model = new SetTargetIndexFromBaseModel(args.name, args.indexOffset);

            args.OnCreate(model);

            return model;
        }
    }
}
