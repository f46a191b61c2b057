/*
 * Builds a ShowSunTempleSacrificeStatsModModel gameplay mod that takes only a name. Args declares
 * no settings of its own. Its implicit conversion, used by both Create overloads, constructs the
 * model from the inherited name, passes it to OnCreate and returns it.
 */
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowSunTempleSacrificeStatsModModel"/>
/// </summary>
public static class CreateShowSunTempleSacrificeStatsModModelExt
{
    /// <inheritdoc cref="CreateShowSunTempleSacrificeStatsModModelExt.Args"/>
    public static ShowSunTempleSacrificeStatsModModel Create() => new Args();

    /// <inheritdoc cref="CreateShowSunTempleSacrificeStatsModModelExt.Args"/>
    public static ShowSunTempleSacrificeStatsModModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowSunTempleSacrificeStatsModModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowSunTempleSacrificeStatsModModel>
    {
        /// <inheritdoc />
        public static implicit operator ShowSunTempleSacrificeStatsModModel(Args args)
        {
            var model = new ShowSunTempleSacrificeStatsModModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
