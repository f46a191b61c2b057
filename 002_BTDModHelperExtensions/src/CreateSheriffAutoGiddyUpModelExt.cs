/*
 * Builds a SheriffAutoGiddyUpModel from a settings object through an implicit conversion, which is
 * why both Create overloads only return an Args. The conversion passes the inherited name and
 * moraleTriggerPercent to the constructor, then gives the finished model to OnCreate before
 * returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="SheriffAutoGiddyUpModel"/>
/// </summary>
public static class CreateSheriffAutoGiddyUpModelExt
{
    /// <inheritdoc cref="CreateSheriffAutoGiddyUpModelExt.Args"/>
    public static SheriffAutoGiddyUpModel Create() => new Args();

    /// <inheritdoc cref="CreateSheriffAutoGiddyUpModelExt.Args"/>
    public static SheriffAutoGiddyUpModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="SheriffAutoGiddyUpModel"/>
    /// </summary>
    public class Args : ModelArgs<SheriffAutoGiddyUpModel>
    {
        /// <summary>
        /// moraleTriggerPercent
        /// </summary>
        public float moraleTriggerPercent { get; set; } = default;


        /// <inheritdoc />
        public static implicit operator SheriffAutoGiddyUpModel(Args args)
        {
            var model = new SheriffAutoGiddyUpModel(args.name, args.moraleTriggerPercent);
            // OnCreate runs last, so the hook sees the fully constructed model, with
            // moraleTriggerPercent at 0 if it was never set.
            args.OnCreate(model);
            return model;
        }
    }
}
