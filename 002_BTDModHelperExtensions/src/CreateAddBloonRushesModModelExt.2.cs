using Il2CppAssets.Scripts.Data.Legends;
using Il2CppAssets.Scripts.Models.Gameplay.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddBloonRushesModModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddBloonRushesModModel'
    /// </summary>
    public static AddBloonRushesModModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddBloonRushesModModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddBloonRushesModModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddBloonRushesModModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddBloonRushesModModel(Args args)
        {
            // bloonRushes defaults to null and is passed unchanged, so an unset Args builds the
            // model with a null array.
            AddBloonRushesModModel model = new AddBloonRushesModModel(args.name, args.bloonRushes);
            // The hook runs once the model is built and can fill in or change anything before it
            // is returned.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The list of bloon rush datas available
        /// </summary>
        public FrontierBloonRushData[] bloonRushes { get; set; } = null;
    }
}
