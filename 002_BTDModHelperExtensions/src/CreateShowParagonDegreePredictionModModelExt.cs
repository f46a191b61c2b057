/*
 * Builds a ShowParagonDegreePredictionModModel gameplay mod that takes only a name. Args declares
 * no settings of its own. Its implicit conversion, used by both Create overloads, constructs the
 * model from the inherited name, passes it to OnCreate and returns it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowParagonDegreePredictionModModel"/>
/// </summary>
public static class CreateShowParagonDegreePredictionModModelExt
{
    /// <inheritdoc cref="CreateShowParagonDegreePredictionModModelExt.Args"/>
    public static ShowParagonDegreePredictionModModel Create() => new Args();

    /// <inheritdoc cref="CreateShowParagonDegreePredictionModModelExt.Args"/>
    public static ShowParagonDegreePredictionModModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowParagonDegreePredictionModModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowParagonDegreePredictionModModel>
    {
        /// <inheritdoc />
        public static implicit operator ShowParagonDegreePredictionModModel(Args args)
        {
            var model = new ShowParagonDegreePredictionModModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
