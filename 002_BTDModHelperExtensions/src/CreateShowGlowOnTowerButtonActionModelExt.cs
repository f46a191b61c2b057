/*
 * Builds a ShowGlowOnTowerButtonActionModel entity event action from a tower id string and a
 * ToggleModdifier, through an implicit conversion that both Create overloads use. The event index
 * is applied after construction and only when nonzero, and then OnCreate runs on the finished
 * model.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for <see cref="ShowGlowOnTowerButtonActionModel"/>
/// </summary>
public static class CreateShowGlowOnTowerButtonActionModelExt
{
    /// <inheritdoc cref="CreateShowGlowOnTowerButtonActionModelExt.Args"/>
    public static ShowGlowOnTowerButtonActionModel Create() => new Args();

    /// <inheritdoc cref="CreateShowGlowOnTowerButtonActionModelExt.Args"/>
    public static ShowGlowOnTowerButtonActionModel Create(Args args) => args;

    /// <summary>
    /// Args for creating a <see cref="ShowGlowOnTowerButtonActionModel"/>
    /// </summary>
    public class Args : ModelArgs<ShowGlowOnTowerButtonActionModel>
    {
        /// <summary>
        /// tower
        /// </summary>
        public string tower { get; set; } = "";

        /// <summary>
        /// showGlowOnTowerButton
        /// </summary>
        public ToggleModdifier showGlowOnTowerButton { get; set; } = default;

        /// <summary>
        /// entityEventIndex
        /// </summary>
        public int entityEventIndex { get; set; } = 0;


        /// <inheritdoc />
        public static implicit operator ShowGlowOnTowerButtonActionModel(Args args)
        {
            // tower defaults to an empty string and showGlowOnTowerButton to its default value;
            // both are always passed.
            var model = new ShowGlowOnTowerButtonActionModel(args.name, args.tower, args.showGlowOnTowerButton);
            // A nonzero index such as 2 is written to the model, while 0 is treated as unset and
            // leaves the existing value in place.
            if (args.entityEventIndex != default)
                model.entityEventIndex = args.entityEventIndex;
            args.OnCreate(model);
            return model;
        }
    }
}
