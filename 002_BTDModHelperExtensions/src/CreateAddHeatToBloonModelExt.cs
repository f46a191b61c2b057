using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddHeatToBloonModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddHeatToBloonModel'
    /// </summary>
    public static AddHeatToBloonModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddHeatToBloonModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddHeatToBloonModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddHeatToBloonModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddHeatToBloonModel(Args args)
        {
            // heatAmount defaults to 0 and is always passed to the constructor.
            AddHeatToBloonModel model = new AddHeatToBloonModel(args.name, args.heatAmount);
            // Zero is treated as unset, so the constructor's collisionPass stays unless a non-zero
            // value is given.
            if (args.collisionPass != default)
            {
                model.collisionPass = args.collisionPass;
            }
            // The hook runs after collisionPass is applied.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The percentage to heat the bloon by
        /// </summary>
        public float heatAmount { get; set; } = default;
        /// <summary>
        /// Not used
        /// </summary>
        public int collisionPass { get; set; } = default;
    }
}
