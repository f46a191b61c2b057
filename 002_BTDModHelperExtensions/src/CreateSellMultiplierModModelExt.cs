/*
 * Creates SellMultiplierModModel objects from an Args holding multiplier and addition, with the
 * name coming from ModelArgs. Create() and Create(Args) both return an Args, which the implicit
 * operator turns into a model by calling the three-argument constructor and then OnCreate. Nothing
 * is applied after construction. Each conversion is independent, so one Args can be converted
 * repeatedly as a template.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel
/// </summary>
public static class CreateSellMultiplierModModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/>(string name, float multiplier, float addition)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel(Args args)
        {
            // The constructor takes (name, multiplier, addition), the reverse of the order the two
            // properties are declared below. Reading them by name keeps them matched.
            var instance = new Il2CppAssets.Scripts.Models.Gameplay.Mods.SellMultiplierModModel
            ( 
                args.name,
                args.multiplier,
                args.addition
            );
            
            
            // The hook receives the model exactly as the constructor built it.
            args.OnCreate(instance);
            
            // Every call returns a new object. Later changes to the Args affect only models
            // converted after the change.
            return instance;
        }
        
        /// <summary>
        /// Default 0. For example, new Args { multiplier = 1.5f, addition = 10 } passes 1.5 and 10
        /// to the constructor unchanged.
        /// </summary>
        public float multiplier { get; set; } = 0;
        public float addition { get; set; } = 0;
    }
}
