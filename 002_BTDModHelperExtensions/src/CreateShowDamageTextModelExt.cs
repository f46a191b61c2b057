/*
 * Builds a ShowDamageTextModel bloon behavior from a name and the showText flag, through an
 * implicit conversion that both Create overloads use. OnCreate is called on the finished model
 * before it is returned.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowDamageTextModel"/>
/// </summary>
public static class CreateShowDamageTextModelExt
{
    /// <inheritdoc cref="CreateShowDamageTextModelExt.Args"/>
    public static ShowDamageTextModel Create() => new Args();

    /// <inheritdoc cref="CreateShowDamageTextModelExt.Args"/>
    public static ShowDamageTextModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowDamageTextModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowDamageTextModel>
    {
        /// <summary>
        /// showText
        /// </summary>
        public bool showText { get; set; } = default;


        /// <inheritdoc />
        public static implicit operator ShowDamageTextModel(Args args)
        {
            // showText defaults to false, so a bare Create() gives a model built with false.
            var model = new ShowDamageTextModel(args.name, args.showText);
            args.OnCreate(model);
            return model;
        }
    }
}
