/*
 * Builds a new ScrapToCashModel from an Args object whose only own setting is cashPerScrap. The
 * name comes from the ModelArgs base. Both Create overloads return an Args where the model type is
 * expected, so the implicit operator below does all the work. Each conversion calls the model
 * constructor and then OnCreate. One Args can therefore be kept and converted again to get more
 * instances with the same settings.
 */
namespace BTD_Mod_Helper.Extensions;

public static class CreateScrapToCashModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/>(string name, float cashPerScrap)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel(Args args)
        {
            // Passes name and cashPerScrap by position in the constructor's order. args must not
            // be null, because reading args.name through a null reference throws
            // NullReferenceException.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities.Behaviors.ScrapToCashModel
            ( 
                args.name,
                args.cashPerScrap
            );
            
            // The hook runs only after construction is complete, so it receives the finished
            // instance just before it goes back to the caller.
            args.OnCreate(instance);
            
            // Nothing is cached, so converting the same Args twice gives two separate models.
            return instance;
        }
        
        /// <summary>
        /// Defaults to 0, so Create() with no arguments yields a model built with 0 cash per scrap.
        /// For example, new Args { cashPerScrap = 2.5f } passes 2.5 unchanged to the constructor.
        /// </summary>
        public float cashPerScrap { get; set; } = 0;
    }
}
