using Il2CppAssets.Scripts.Models.Bloons;
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddBloonBehaviorForTimeActionModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddBloonBehaviorForTimeActionModel'
    /// </summary>
    public static AddBloonBehaviorForTimeActionModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddBloonBehaviorForTimeActionModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddBloonBehaviorForTimeActionModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddBloonBehaviorForTimeActionModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddBloonBehaviorForTimeActionModel(Args args)
        {
            // behaviorToAdd defaults to null and is passed as is, so a null behaviour reaches the
            // constructor when it is never set.
            AddBloonBehaviorForTimeActionModel model = new AddBloonBehaviorForTimeActionModel(args.name, args.actionId, args.behaviorToAdd, args.time);
            // Only a non-null mutator is written, so the one the constructor built stays unless it
            // is replaced here.
            if (!(args.mutator is null))
            {
                model.mutator = args.mutator;
            }
            // Runs after the mutator override, so the hook sees the final mutator.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The bloon behavior to add
        /// </summary>
        public BloonBehaviorModel behaviorToAdd { get; set; } = null;
        /// <summary>
        /// The time in seconds the behavior should be added for
        /// </summary>
        public float time { get; set; } = default;
        /// <summary>
        /// Null means keep the constructor's mutator.
        /// </summary>
        public AddBehaviorToBloonModel.Mutator mutator { get; set; } = null;
        /// <summary>
        /// The id of the behavior or action, must be unique!
        /// </summary>
        public string actionId { get; set; } = "";
    }
}
