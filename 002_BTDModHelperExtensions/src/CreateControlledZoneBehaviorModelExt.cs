/*
 * Builds a ControlledZoneBehaviorModel whose only input is the name inherited from ModelArgs, so
 * the two Create overloads differ only in that name and in what the shared post-creation hook does
 * with the Args.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;


namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension class for the construction of ControlledZoneBehaviorModel.
/// </summary>
public static class CreateControlledZoneBehaviorModelExt
{
    /// <summary>
    /// Creates a new ControlledZoneBehaviorModel instance.
    /// </summary>
    /// <returns>A new ControlledZoneBehaviorModel instance.</returns>
    public static ControlledZoneBehaviorModel
        Create() => new Args();

    /// <summary>
    /// Creates a new ControlledZoneBehaviorModel instance using the specified arguments.
    /// </summary>
    /// <param name="args">Arguments for the ControlledZoneBehaviorModel construction.</param>
    /// <returns>A new ControlledZoneBehaviorModel instance constructed using the given arguments.</returns>
    public static ControlledZoneBehaviorModel
        Create(Args args) => args;

    /// <summary>
    /// Arguments class for the construction of ControlledZoneBehaviorModel.
    /// </summary>
    public class Args : ModelArgs<ControlledZoneBehaviorModel>
    {

        /// <summary>
        /// Conversion to ControlledZoneBehaviorModel.
        /// </summary>
        /// <param name="args">Arguments for construction.</param>
        public static implicit operator ControlledZoneBehaviorModel(Args args)
        {
            // Args declares no properties of its own, so every model field other than the one set
            // from name keeps the value the constructor gives it, unless the hook changes it.
            ControlledZoneBehaviorModel controlledZoneBehaviorModel =
                new ControlledZoneBehaviorModel(args.name);

            // Called after construction so the hook gets the same instance that is then returned
            // to the caller.
            args.OnCreate(controlledZoneBehaviorModel);

            return controlledZoneBehaviorModel;
        }
    }
}
