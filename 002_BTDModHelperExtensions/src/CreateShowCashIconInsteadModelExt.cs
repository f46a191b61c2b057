/*
 * Builds a ShowCashIconInsteadModel tower behavior that takes nothing but a name. Args declares no
 * settings of its own. Its implicit conversion, used by both Create overloads, constructs the
 * model from the inherited name and passes it to OnCreate before returning it.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowCashIconInsteadModel"/>
/// </summary>
public static class CreateShowCashIconInsteadModelExt
{
    /// <inheritdoc cref="CreateShowCashIconInsteadModelExt.Args"/>
    public static ShowCashIconInsteadModel Create() => new Args();

    /// <inheritdoc cref="CreateShowCashIconInsteadModelExt.Args"/>
    public static ShowCashIconInsteadModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowCashIconInsteadModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowCashIconInsteadModel>
    {
        /// <inheritdoc />
        public static implicit operator ShowCashIconInsteadModel(Args args)
        {
            var model = new ShowCashIconInsteadModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
