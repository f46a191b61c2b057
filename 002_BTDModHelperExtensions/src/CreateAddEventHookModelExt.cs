using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.Entities.Events;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddEventHookModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddEventHookModel'
    /// </summary>
    public static AddEventHookModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddEventHookModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddEventHookModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddEventHookModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddEventHookModel(Args args)
        {
            // onHookStartCondition and onHookEndConditions default to null and are passed
            // unchanged, so an unset Args gives the constructor null conditions.
            AddEventHookModel model = new AddEventHookModel(args.name, args.onHookStartCondition, args.onHookEndConditions, args.requireAllTriggersWithinRound, args.isAnalyticsDisabled);
            // No fields are set after construction, so the hook is the only place to change the
            // model further.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// Determines if the trigger hook should validate on the same round if it has been triggered before
        /// </summary>
        public bool requireAllTriggersWithinRound { get; set; } = false;
        /// <summary>
        /// N/A
        /// </summary>
        public bool isAnalyticsDisabled { get; set; } = false;
        /// <summary>
        /// Determines when should trigger start counting for
        /// </summary>
        public HookConditionModel onHookStartCondition { get; set; } = null;
        /// <summary>
        /// Null when unset, and passed as is to the constructor.
        /// </summary>
        public HookConditionModel[] onHookEndConditions { get; set; } = null;
    }
}
