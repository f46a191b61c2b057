using Il2CppAssets.Scripts.Models.Towers.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddFreeTowerAfterRoundsModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddFreeTowerAfterRoundsModel'
    /// </summary>
    public static AddFreeTowerAfterRoundsModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddFreeTowerAfterRoundsModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddFreeTowerAfterRoundsModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddFreeTowerAfterRoundsModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddFreeTowerAfterRoundsModel(Args args)
        {
            // towerId defaults to "" and rounds to 0, both passed unchanged.
            AddFreeTowerAfterRoundsModel model = new AddFreeTowerAfterRoundsModel(args.name, args.towerId, args.rounds);
            // The hook is the only step after construction.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// An empty string, not null, when unset.
        /// </summary>
        public string towerId { get; set; } = "";
        /// <summary>
        /// The amount of rounds after which this eligible tower becomes free
        /// </summary>
        public int rounds { get; set; } = default;
    }
}
