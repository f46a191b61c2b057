/*
 * Creates SelfStackingSupportModel objects from an Args with mutatorId and maxStacks plus the
 * inherited name. Create() converts a fresh default Args and Create(Args) converts one the caller
 * prepared. The implicit operator does the work in two steps: call the three-argument constructor,
 * then call OnCreate on the result. Because each conversion constructs anew, the same Args can be
 * reused as a template.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel
/// </summary>
public static class CreateSelfStackingSupportModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/>(string name, string mutatorId, int maxStacks)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel(Args args)
        {
            // Arguments go in as (name, mutatorId, maxStacks). A null args throws
            // NullReferenceException when its name is read.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportModel
            ( 
                args.name,
                args.mutatorId,
                args.maxStacks
            );
            
            
            // There are no optional fields here, so OnCreate follows the constructor directly.
            args.OnCreate(instance);
            
            // Returns the freshly built model. The Args keeps its values and is not tied to the
            // returned object.
            return instance;
        }
        
        /// <summary>
        /// Default 0, passed unchanged. For example, maxStacks = 3 sends 3 to the constructor, and
        /// this builder applies no range check.
        /// </summary>
        public int maxStacks { get; set; } = 0;
        /// <summary>
        /// Passed to the constructor as the mutatorId string.
        /// </summary>
        public string mutatorId { get; set; } = "";
    }
}
