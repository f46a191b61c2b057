/*
 * Creates SellRegenRemovableActionModel objects from an Args holding regenRemovableName and
 * saveId, with the name coming from ModelArgs. Both Create overloads return an Args that the
 * implicit operator converts. The operator constructs the model from name and regenRemovableName,
 * assigns saveId when it is not null, and then calls OnCreate. The same Args can be converted
 * again to produce more instances.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel
/// </summary>
public static class CreateSellRegenRemovableActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/>(string name, string regenRemovableName)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel(Args args)
        {
            // Only name and regenRemovableName go to the constructor. saveId is not a constructor
            // parameter, so it is set below.
            var instance = new Il2CppAssets.Scripts.Models.Map.Actions.SellRegenRemovableActionModel
            ( 
                args.name,
                args.regenRemovableName
            );
            
            // saveId starts non-null, so this assignment runs by default. It is skipped only when
            // the caller sets saveId to null, which keeps the constructor's value.
            if (args.saveId != null) instance.saveId = args.saveId;
            
            // saveId is already assigned when the hook runs.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Passed to the constructor without any check.
        /// </summary>
        public string regenRemovableName { get; set; } = "";
        public string saveId { get; set; } = "";
    }
}
