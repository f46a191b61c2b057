using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddHeatActionModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddHeatActionModel'
    /// </summary>
    public static AddHeatActionModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddHeatActionModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddHeatActionModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddHeatActionModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddHeatActionModel(Args args)
        {
            // Argument order here is heatPercent before actionId, unlike the property order below.
            AddHeatActionModel model = new AddHeatActionModel(args.name, args.heatPercent, args.actionId);
            // The hook is the only step after construction.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// Passed to the constructor unchanged; 0 when unset.
        /// </summary>
        public float heatPercent { get; set; } = default;
        /// <summary>
        /// The id of the behavior or action, must be unique!
        /// </summary>
        public string actionId { get; set; } = "";
    }
}
