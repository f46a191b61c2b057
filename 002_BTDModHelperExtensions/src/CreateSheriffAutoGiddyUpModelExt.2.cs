/*
 * Builds a SheriffAutoGiddyUpModel from Args, passing name and moraleTriggerPercent to the
 * constructor and then running OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSheriffAutoGiddyUpModelExt
{
    public static SheriffAutoGiddyUpModel Create()
    {
        return new Args();
    }

    public static SheriffAutoGiddyUpModel Create(Args args)
    {
        return args;
    }

    /// <summary>
    /// Arguments class for <see cref="SheriffAutoGiddyUpModel"/>
    /// </summary>
    /// <inheritdoc cref="ModelArgs{T}"/>
    public class Args : ModelArgs<SheriffAutoGiddyUpModel>
    {
        /// <summary>
        /// Defaults to 0 and is passed through as is, with no scaling between fractions and
        /// percentages in this code.
        /// </summary>
        public float moraleTriggerPercent { get; set; } = 0;

        public static implicit operator SheriffAutoGiddyUpModel(Args args)
        {
            var model = new SheriffAutoGiddyUpModel(args.name, args.moraleTriggerPercent);

            args.OnCreate(model);

            return model;
        }
    }
}
