/*
 * Creates SellIncreaseZoneModel objects from an Args. The Args holds the five constructor values
 * plus four fields applied afterwards: towerBaseIdsList, buffIconName, maxStackSize and
 * isGlobalRange. Both Create overloads return an Args that the implicit operator converts. Each
 * post-construction field has its own "is it set" test. The operator then calls OnCreate, so the
 * hook sees every applied value.
 */
using Il2CppAssets.Scripts.Models.Towers.TowerFilters;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Create extension methods for Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel
/// </summary>
public static class CreateSellIncreaseZoneModelExt
{
    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/> using a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel.Args"/>.<para/>
    /// Extended from <code><see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/>(string name, float sellMultiplier, Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters, string buffLocsName, string towerBaseIds)</code>
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel Create() =>
        new Args();

    /// <summary>
    /// Create a new instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/> from an existing instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel.Args"/>. <para/>
    /// All of the other Create methods just use this one behind the scenes.<para/>
    /// You can use it to either deeply customize a <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel.Args"/> before creating, or keep an existing one as a template to create more nearly identical instances
    /// </summary>
    /// <returns>new <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/></returns>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel Create(Args args) =>
        args;

    /// <summary>
    /// The args object for creating new instances of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/>
    /// </summary>
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel>
    {
        /// <summary>
        /// Converts the <see cref="Args"/> into an instance of <see cref="Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel"/>
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel(Args args)
        {
            // Order is (name, sellMultiplier, filters, buffLocsName, towerBaseIds). filters is
            // converted from a managed array to the Il2CppReferenceArray the constructor takes.
            // towerBaseIds is the single string, not the list below.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.SellIncreaseZoneModel
            ( 
                args.name,
                args.sellMultiplier,
                (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel>)args.filters,
                args.buffLocsName,
                args.towerBaseIds
            );
            
            // The managed string array is converted to Il2CppStringArray only when non-null, so
            // the null default leaves the constructor's list in place.
            if (args.towerBaseIdsList != null) instance.towerBaseIdsList = (Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStringArray)args.towerBaseIdsList;
            // buffIconName starts non-null, so this assignment runs unless the caller sets it to
            // null explicitly.
            if (args.buffIconName != null) instance.buffIconName = args.buffIconName;
            // Applied only when nonzero. For example, maxStackSize = 5 sets 5, while 0 keeps the
            // constructor's value.
            if (args.maxStackSize != 0) instance.maxStackSize = args.maxStackSize;
            // Copied only when true. Leaving it false does not force the model's flag to false.
            if (args.isGlobalRange) instance.isGlobalRange = args.isGlobalRange;
            
            // Runs after all four optional assignments.
            args.OnCreate(instance);
            
            return instance;
        }
        
        public Il2CppAssets.Scripts.Models.Towers.TowerFilters.TowerFilterModel[] filters { get; set; } = null;
        public float sellMultiplier { get; set; } = 0;
        public string towerBaseIds { get; set; } = "";
        /// <summary>
        /// Null means "leave as constructed". The single towerBaseIds string above goes to the
        /// constructor instead.
        /// </summary>
        public string[] towerBaseIdsList { get; set; } = null;
        public string buffLocsName { get; set; } = "";
        public string buffIconName { get; set; } = "";
        public int maxStackSize { get; set; } = 0;
        public bool isGlobalRange { get; set; } = false;
    }
}
