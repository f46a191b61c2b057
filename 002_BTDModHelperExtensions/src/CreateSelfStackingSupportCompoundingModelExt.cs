/*
 * Creates SelfStackingSupportCompoundingModel objects from an Args that covers the seven
 * constructor parameters and also maxStackSize. maxStackSize is separate from maxStacks and is
 * applied only after construction. Both Create overloads return an Args that the implicit operator
 * converts. The operator builds the model, sets maxStackSize when nonzero, and then calls
 * OnCreate. One Args can be converted again to obtain further instances with the same settings.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel
/// </summary>
public static class CreateSelfStackingSupportCompoundingModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/>(string name, string mutatorId, int maxStacks, string buffLocsName, string buffIconName, Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters, bool isGlobalRange)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel(Args args)
        {
            // Order matches the constructor: name, mutatorId, maxStacks, buffLocsName,
            // buffIconName, filters, isGlobalRange. The managed filters array is cast to the
            // Il2CppReferenceArray type that the constructor parameter expects.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.SelfStackingSupportCompoundingModel
            ( 
                args.name,
                args.mutatorId,
                args.maxStacks,
                args.buffLocsName,
                args.buffIconName,
                (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel>)args.filters,
                args.isGlobalRange
            );
            
            // Only a nonzero maxStackSize is applied. For example, maxStackSize = 10 sets the
            // field to 10, while 0 leaves the constructor's value untouched.
            if (args.maxStackSize != 0) instance.maxStackSize = args.maxStackSize;
            
            // The hook runs after maxStackSize is applied, so it sees the final field values from
            // this builder.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Goes to the constructor. It is distinct from maxStackSize below, which is only assigned
        /// afterwards.
        /// </summary>
        public int maxStacks { get; set; } = 0;
        public string mutatorId { get; set; } = "";
        /// <summary>
        /// Null by default. The conversion above has no null guard, unlike the optional
        /// assignments.
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters { get; set; } = null;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        /// <summary>
        /// False by default and handed straight to the constructor.
        /// </summary>
        public bool isGlobalRange { get; set; } = false;
    }
}
