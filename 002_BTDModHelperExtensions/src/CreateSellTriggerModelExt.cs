/*
 * Creates SellTriggerModel objects from an Args that holds an actionIds string array, with the
 * name coming from ModelArgs. Both Create overloads return an Args that the implicit operator
 * converts. The operator converts actionIds to Il2CppStringArray, calls the two-argument
 * constructor, and then calls OnCreate. Each conversion produces a new model, so one Args can be
 * reused as a template.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel
/// </summary>
public static class CreateSellTriggerModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/>(string name, string[] actionIds)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel(Args args)
        {
            // The managed string[] is cast to Il2CppStringArray because the constructor takes the
            // Il2Cpp array type. This conversion has no null guard.
            var instance = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTriggerModel
            ( 
                args.name,
                (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray)args.actionIds
            );
            
            
            // Nothing is set between the constructor and this hook.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Null by default. For example, new Args { actionIds = new[] { "a", "b" } } passes a
        /// two-element array through the conversion.
        /// </summary>
        public string[] actionIds { get; set; } = null;
    }
}
