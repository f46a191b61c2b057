/*
 * Creates SendAnalyticsActionModel objects from an Args holding analyticsId and entityEventIndex.
 * The model's constructor takes only analyticsId, so the inherited name and entityEventIndex are
 * applied afterwards when they are set. Both Create overloads return an Args that the implicit
 * operator converts. The order is construct, apply the optional fields, then call OnCreate. The
 * same Args can be reused to produce further instances.
 */
namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel
/// </summary>
public static class CreateSendAnalyticsActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/>(string analyticsId)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel(Args args)
        {
            // analyticsId is the only constructor argument. A null args throws
            // NullReferenceException here.
            var instance = new Il2CppAssets.Scripts.Models.Entities.Events.Actions.SendAnalyticsActionModel
            ( 
                args.analyticsId
            );
            
            // Applied only when nonzero. For example, entityEventIndex = 1 sets 1, while 0 leaves
            // the constructor's value.
            if (args.entityEventIndex != 0) instance.entityEventIndex = args.entityEventIndex;
            // name is not a constructor parameter for this model, so it is assigned here. It is
            // skipped when null.
            if (args.name != null) instance.name = args.name;
            
            // The hook runs after name and entityEventIndex are applied.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Passed to the constructor as the analytics id string, with no check.
        /// </summary>
        public string analyticsId { get; set; } = "";
        public int entityEventIndex { get; set; } = 0;
    }
}
