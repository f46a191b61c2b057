/*
 * Creates SelectParentOnSelectedModel instances from an Args that holds only the name from
 * ModelArgs. The parameterless Create converts a fresh default Args, and Create(Args) converts one
 * supplied by the caller. Both paths go through the implicit operator, which calls the
 * single-argument constructor and then OnCreate. Keeping one Args and converting it repeatedly
 * yields a new, separately constructed model each time.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel
/// </summary>
public static class CreateSelectParentOnSelectedModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/>(string name)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel(Args args)
        {
            // Only the name is needed. A null args fails here with NullReferenceException when
            // args.name is read, before any model exists.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.SelectParentOnSelectedModel
            ( 
                args.name
            );
            
            
            // No optional fields exist for this model, so the hook runs straight after the
            // constructor, with nothing assigned in between.
            args.OnCreate(instance);
            
            // The new instance is returned directly. The Args itself is not changed by the
            // conversion and can be reused.
            return instance;
        }
    }
}
