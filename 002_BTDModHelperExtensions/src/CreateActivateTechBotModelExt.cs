/*
 * Builds an ActivateTechBotModel from only the name held by Args. After construction, OnCreate
 * receives the new model, and then the model is returned. Both Create overloads reach this through
 * the implicit conversion.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="ActivateTechBotModel"/>
/// </summary>
public static class CreateActivateTechBotModelExt
{
    /// <summary>
    /// Creates a new <see cref="ActivateTechBotModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTechBotModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="ActivateTechBotModel"/> using <see cref="Args"/>
    /// </summary>
    public static ActivateTechBotModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateActivateTechBotModel
    /// </summary>
    public class Args : ModelArgs<ActivateTechBotModel>
    {
        public static implicit operator ActivateTechBotModel(Args args)
        {
            // The constructor takes nothing but name, so no optional values are applied.
            var model = new ActivateTechBotModel(args.name);
            args.OnCreate(model);
            return model;
        }
    }
}
