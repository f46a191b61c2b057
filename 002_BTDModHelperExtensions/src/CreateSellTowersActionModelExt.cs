/*
 * Creates SellTowersActionModel objects from an Args holding range and towerId for the
 * constructor, plus entityEventIndex, which is applied afterwards only when nonzero. Both Create
 * overloads return an Args that the implicit operator converts. The steps run in a fixed order:
 * construct, apply entityEventIndex, call OnCreate. One Args can serve as a template for several
 * similar actions.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel
/// </summary>
public static class CreateSellTowersActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/>(string name, float range, string towerId)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel(Args args)
        {
            // The constructor order is (name, range, towerId).
            var instance = new Il2CppAssets.Scripts.Models.Entities.Events.Actions.SellTowersActionModel
            ( 
                args.name,
                args.range,
                args.towerId
            );
            
            // Zero is treated as "unset". For example, entityEventIndex = 3 sets the field to 3,
            // while 0 leaves the constructor's value.
            if (args.entityEventIndex != 0) instance.entityEventIndex = args.entityEventIndex;
            
            // The hook sees entityEventIndex already applied.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Default 0, passed as is. For example, range = 40 sends 40 to the constructor, and this
        /// builder does no validation.
        /// </summary>
        public float range { get; set; } = 0;
        public string towerId { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;
    }
}
