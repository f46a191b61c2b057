using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Perks.Mods;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// A ModelExt class to use when creating the model, allowing you to use auto-complete to see what variables you may want to set
/// </summary>
public static class CreateAddControlledZoneBehaviorsPerkModModelExt
{
    /// <summary>
    /// Creates the model, just like you would with 'new AddControlledZoneBehaviorsPerkModModel'
    /// </summary>
    public static AddControlledZoneBehaviorsPerkModModel Create() => new Args();
    
    /// <summary>
    /// Creates the model, just like you would with 'new AddControlledZoneBehaviorsPerkModModel'
    /// </summary>
    /// <param name="args">Arguments (Variables) to set in the model</param>
    public static AddControlledZoneBehaviorsPerkModModel Create(Args args) => args;
    
    /// <summary>
    /// An argument class for creating a model, allowing you to set variable initially
    /// </summary>
    public class Args : ModelArgs<AddControlledZoneBehaviorsPerkModModel>
    {
        /// <summary>
        /// Perform an implicit conversion, so there's not an unnecessary .Create call
        /// </summary>
        public static implicit operator AddControlledZoneBehaviorsPerkModModel(Args args)
        {
            // Every list value defaults to null and goes to the constructor as is; behaviorModels
            // and towerSet are not constructor values.
            AddControlledZoneBehaviorsPerkModModel model = new AddControlledZoneBehaviorsPerkModModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo);
            // Only a non-null array replaces the model's behaviors; null keeps what the
            // constructor left there.
            if (!(args.behaviorModels is null))
            {
                model.behaviorModels = args.behaviorModels;
            }
            // TowerSet's default value counts as not given, so only a different value reaches the
            // model.
            if (args.towerSet != default)
            {
                model.towerSet = args.towerSet;
            }
            // Called after both overrides, so the hook sees the final behaviors and towerSet.
            args.OnCreate(model);
            return model;
        }
        /// <summary>
        /// The behavior to add to the tower model
        /// </summary>
        public Il2CppReferenceArray<ControlledZoneBehaviorModel> behaviorModels { get; set; } = null;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public string[] addOnlyIfScriptsExists { get; set; } = null;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public string[] dontAddIfScriptsExists { get; set; } = null;
        /// <summary>
        /// A set of scripts that, if exists, should be removed
        /// </summary>
        public string[] replaceScriptNames { get; set; } = null;
        /// <summary>
        /// A set of scripts that, if exists, should be removed
        /// </summary>
        public string[] replaceScriptIds { get; set; } = null;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public string[] towerTypes { get; set; } = null;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool inverseTowerTypes { get; set; } = false;
        /// <summary>
        /// Null when unset, and passed as is.
        /// </summary>
        public TowerSet[] towerSets { get; set; } = null;
        /// <summary>
        /// Only written after construction, and only when it differs from the default.
        /// </summary>
        public TowerSet towerSet { get; set; } = default;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool inverseSets { get; set; } = false;
        /// <summary>
        /// The set of tier required for the tower in order to add this upgrade mod. Set to 0 for no requirements
        /// </summary>
        public int[] tiers { get; set; } = null;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool tiersMustBeEqual { get; set; } = false;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool inverseTiers { get; set; } = false;
        /// <summary>
        /// Dont add if tower is sub tower
        /// </summary>
        public bool ignoreSubTowers { get; set; } = false;
        /// <summary>
        /// Passed to the constructor; false when unset.
        /// </summary>
        public bool ignorePowerTowers { get; set; } = false;
        /// <summary>
        /// An empty string, not null, when unset.
        /// </summary>
        public string modelNameToAddTo { get; set; } = "";
    }
}
