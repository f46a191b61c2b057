/*
 * Creates SelectPlacedTowerActionModel objects from an Args. The Args holds a tower string, a
 * Vector2 position, a ToggleModdifier value and giftTowerXp for the constructor, plus
 * entityEventIndex, which is applied afterwards only when nonzero. Both Create overloads hand back
 * an Args, which the implicit operator turns into a model. Order inside the operator is fixed:
 * construct, apply entityEventIndex, then call OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppAssets.Scripts.Unity.Behaviors.Events;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel
/// </summary>
public static class CreateSelectPlacedTowerActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/>(string name, string tower, Il2CppAssets.Scripts.Simulation.SMath.Vector2 selectTowerAtPosition, Il2CppAssets.Scripts.Unity.Behaviors.Events.ToggleModdifier showTowerSelectionPanel, int giftTowerXp)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel(Args args)
        {
            // Arguments follow the constructor's order: name, tower, selectTowerAtPosition,
            // showTowerSelectionPanel, giftTowerXp. A null args throws NullReferenceException
            // here.
            var instance = new Il2CppAssets.Scripts.Models.Entities.Events.Actions.SelectPlacedTowerActionModel
            ( 
                args.name,
                args.tower,
                args.selectTowerAtPosition,
                args.showTowerSelectionPanel,
                args.giftTowerXp
            );
            
            // Zero counts as "unset". For example, entityEventIndex = 2 makes
            // instance.entityEventIndex 2, while the default 0 leaves the constructor's value in
            // place.
            if (args.entityEventIndex != 0) instance.entityEventIndex = args.entityEventIndex;
            
            // The hook sees entityEventIndex already applied, because the assignment comes before
            // this call.
            args.OnCreate(instance);
            
            return instance;
        }
        
        public string tower { get; set; } = "";
        /// <summary>
        /// Each Args starts with a newly constructed Vector2, which is passed to the constructor as
        /// selectTowerAtPosition.
        /// </summary>
        public Il2CppAssets.Scripts.Simulation.SMath.Vector2 selectTowerAtPosition { get; set; } = new Il2CppAssets.Scripts.Simulation.SMath.Vector2();
        /// <summary>
        /// The default is whatever ToggleModdifier value has underlying number 0. It comes from a
        /// cast, so it does not depend on a named member existing.
        /// </summary>
        public Il2CppAssets.Scripts.Unity.Behaviors.Events.ToggleModdifier showTowerSelectionPanel { get; set; } = (Il2CppAssets.Scripts.Unity.Behaviors.Events.ToggleModdifier)0;
        /// <summary>
        /// Passed to the constructor as is. Any int, including negative values, goes through
        /// unchecked.
        /// </summary>
        public int giftTowerXp { get; set; } = 0;
        public int entityEventIndex { get; set; } = 0;
    }
}
