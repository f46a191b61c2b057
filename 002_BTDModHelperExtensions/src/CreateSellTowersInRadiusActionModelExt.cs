/*
 * Creates SellTowersInRadiusActionModel objects from an Args holding actionId, radius, a
 * towerSellEffect PrefabReference and towerSellEffectTime, with the name from ModelArgs. Create()
 * and Create(Args) both return an Args, which the implicit operator converts by calling the
 * five-argument constructor and then OnCreate. Nothing is assigned after construction. Each
 * conversion builds a separate model.
 */
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel
/// </summary>
public static class CreateSellTowersInRadiusActionModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/>(string name, string actionId, float radius, Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference towerSellEffect, float towerSellEffectTime)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel(Args args)
        {
            // Order is (name, actionId, radius, towerSellEffect, towerSellEffectTime). actionId is
            // declared last in Args but passed second, because it is read by name.
            var instance = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.SellTowersInRadiusActionModel
            ( 
                args.name,
                args.actionId,
                args.radius,
                args.towerSellEffect,
                args.towerSellEffectTime
            );
            
            
            // The hook receives the model exactly as the constructor left it.
            args.OnCreate(instance);
            
            return instance;
        }
        
        /// <summary>
        /// Default 0. For example, radius = 50 with towerSellEffectTime = 0.5f passes 50 and 0.5
        /// unchanged.
        /// </summary>
        public float radius { get; set; } = 0;
        /// <summary>
        /// One PrefabReference with an empty guidRef is created per Args and passed to the
        /// constructor of every model built from that Args.
        /// </summary>
        public Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference towerSellEffect { get; set; } = new Il2CppNinjaKiwi.Common.ResourceUtils.PrefabReference(){guidRef = ""};
        public float towerSellEffectTime { get; set; } = 0;
        public string actionId { get; set; } = "";
    }
}
