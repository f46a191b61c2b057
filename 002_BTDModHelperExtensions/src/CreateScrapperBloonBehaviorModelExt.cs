/*
 * Creates ScrapperBloonBehaviorModel instances from an Args object that carries nothing but the
 * name from ModelArgs. Create() converts a default Args and Create(Args) converts one the caller
 * built. Both rely on the implicit operator, which constructs the model and then runs OnCreate on
 * it. A single Args can serve as a template, since every conversion makes a new object.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel
/// </summary>
public static class CreateScrapperBloonBehaviorModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/>(string name)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel(Args args)
        {
            // The constructor takes only the name, so this is the whole configuration. A null args
            // throws NullReferenceException here when args.name is read.
            var instance = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.ScrapperBloonBehaviorModel
            ( 
                args.name
            );
            
            // Called between construction and return, so the hook always gets an instance whose
            // constructor has already run.
            args.OnCreate(instance);
            
            // Each call returns a new instance, so changing one returned model does not affect
            // models built earlier from the same Args.
            return instance;
        }
    }
}
