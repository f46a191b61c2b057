using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddCorvusManaModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddCorvusManaModel'
    /// </summary>
    public static AddCorvusManaModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddCorvusManaModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddCorvusManaModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddCorvusManaModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddCorvusManaModel(Args args)
        {
            // amountOnEmit defaults to 0 and is always passed, so an unset Args gives a model that
            // adds no mana by its own values.
            AddCorvusManaModel model = new AddCorvusManaModel(args.name, args.amountOnEmit);
            // Only a non-zero collisionPass is applied; 0 leaves the constructor's value.
            if (args.collisionPass != default)
            {
                model.collisionPass = args.collisionPass;
            }
            // The hook runs after collisionPass is applied and may change the model further.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The amount of mana that should be added when this projectile is emitted
        /// </summary>
        public int amountOnEmit { get; set; } = default;
        /// <summary>
        /// Not used
        /// </summary>
        public int collisionPass { get; set; } = default;
    }
}
