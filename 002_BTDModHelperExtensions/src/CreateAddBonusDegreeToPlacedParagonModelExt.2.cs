using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddBonusDegreeToPlacedParagonModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddBonusDegreeToPlacedParagonModel'
    /// </summary>
    public static AddBonusDegreeToPlacedParagonModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddBonusDegreeToPlacedParagonModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddBonusDegreeToPlacedParagonModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddBonusDegreeToPlacedParagonModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddBonusDegreeToPlacedParagonModel(Args args)
        {
            // towerSets and towerTypes default to null and are passed as is.
            AddBonusDegreeToPlacedParagonModel model = new AddBonusDegreeToPlacedParagonModel(args.name, args.bonusDegrees, args.firstPlaced, args.perPlayer, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseTowerSets);
            // TowerSet's default value counts as not given, so the model keeps the constructor's
            // towerSet unless a different value is set.
            if (args.towerSet != default)
            {
                model.towerSet = args.towerSet;
            }
            // The hook runs after towerSet is applied.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The amount of bonus degrees added to all other paragons. Can be negative
        /// </summary>
        public int bonusDegrees { get; set; } = default;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool firstPlaced { get; set; } = default;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool perPlayer { get; set; } = default;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public string[] towerTypes { get; set; } = null;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool inverseTowerTypes { get; set; } = default;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public TowerSet[] towerSets { get; set; } = null;
        /// <summary>
        /// Not a constructor value; only written afterwards, and only when it differs from the
        /// default.
        /// </summary>
        public TowerSet towerSet { get; set; } = default;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool inverseTowerSets { get; set; } = default;
    }
}
