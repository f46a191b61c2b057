/*
 * Creates SellRemoveableActionModel objects from an Args holding removeableName and saveId, with
 * the name taken from ModelArgs. Create() converts a default Args and Create(Args) converts the
 * caller's, both through the implicit operator. Inside it, the model is built from name and
 * removeableName, saveId is assigned unless it is null, and OnCreate is called last. Every
 * conversion yields a new instance.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel
/// </summary>
public static class CreateSellRemoveableActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/>(string name, string removeableName)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel(Args args)
        {
            // The constructor takes (name, removeableName). A null args fails here with
            // NullReferenceException.
            var instance = new Il2CppAssets.Scripts.Models.Map.Actions.SellRemoveableActionModel
            ( 
                args.name,
                args.removeableName
            );
            
            // saveId has a non-null default, so the assignment happens unless the caller sets it
            // to null explicitly.
            if (args.saveId != null) instance.saveId = args.saveId;
            
            // Called after saveId is applied, so the hook sees it.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Passed straight to the constructor.
        /// </summary>
        public string removeableName { get; set; } = "";
        public string saveId { get; set; } = "";
    }
}
