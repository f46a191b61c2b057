/*
 * Creates SellStackedTowersModel instances from an Args whose only setting is the name from
 * ModelArgs. The parameterless Create converts a fresh default Args and Create(Args) converts a
 * supplied one. Both use the implicit operator, which calls the single-argument constructor and
 * then OnCreate. Because a new model is built every time, one Args can be kept and converted as
 * often as needed.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel
/// </summary>
public static class CreateSellStackedTowersModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/>(string name)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel(Args args)
        {
            // The name is the only value the constructor takes, and reading it from a null args
            // throws NullReferenceException.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.SellStackedTowersModel
            ( 
                args.name
            );
            
            
            // No fields are set after construction, so the hook gets the model exactly as built.
            args.OnCreate(instance);
            
            // The returned instance is new on every conversion, and the Args itself is left
            // unchanged.
            return instance;
        }
    }
}
