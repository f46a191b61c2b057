/*
 * Builds an AddTowerBehaviorSimBehaviorModel from an Args object describing which towers receive
 * extra tower behaviors and under what script conditions. Converting Args passes the filter and
 * flag fields to the constructor in its parameter order. It then assigns behaviorModels, modelName
 * and towerSet separately, each under its own check, before OnCreate receives the model.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddTowerBehaviorSimBehaviorModelExt
    {
        
        public static AddTowerBehaviorSimBehaviorModel Create() => new Args();

        public static AddTowerBehaviorSimBehaviorModel Create(Args args) => args;

        public class Args : ModelArgs<AddTowerBehaviorSimBehaviorModel>
        {

            /// <summary>
            /// Not a constructor parameter; it is copied afterwards only when non-null.
            /// </summary>
            public Il2CppReferenceArray<TowerBehaviorModel> behaviorModels { get; set; } = null;

            public string modelName { get; set; } = "";

            public string[] addOnlyIfScriptsExists { get; set; } = null;

            public string[] dontAddIfScriptsExists { get; set; } = null;

            public string[] replaceScriptNames { get; set; } = null;

            public string[] replaceScriptIds { get; set; } = null;

            public string[] towerTypes { get; set; } = null;

            public bool inverseTowerTypes { get; set; } = false;

            public TowerSet[] towerSets { get; set; } = null;

            public TowerSet towerSet { get; set; } = default;

            public bool inverseSets { get; set; } = false;

            public int[] tiers { get; set; } = null;

            public bool tiersMustBeEqual { get; set; } = false;

            public bool inverseTiers { get; set; } = false;

            public bool ignoreSubTowers { get; set; } = false;

            public bool ignorePowerTowers { get; set; } = false;

            public string modelNameToAddTo { get; set; } = "";

            public bool isAbilityBehavior { get; set; } = false;

            public bool hasSaveData { get; set; } = false;

            public static implicit operator AddTowerBehaviorSimBehaviorModel(Args args)
            {
                // isAbilityBehavior and hasSaveData come last, after modelNameToAddTo, matching
                // the constructor's parameter order.
                var model = new AddTowerBehaviorSimBehaviorModel(
                    args.name,
                    args.addOnlyIfScriptsExists,
                    args.dontAddIfScriptsExists,
                    args.replaceScriptNames,
                    args.replaceScriptIds,
                    args.towerTypes,
                    args.inverseTowerTypes,
                    args.towerSets,
                    args.inverseSets,
                    args.tiers,
                    args.tiersMustBeEqual,
                    args.inverseTiers,
                    args.ignoreSubTowers,
                    args.ignorePowerTowers,
                    args.modelNameToAddTo,
                    args.isAbilityBehavior,
                    args.hasSaveData);
                
                if (args.behaviorModels != null) model.behaviorModels = args.behaviorModels;
                // modelName defaults to "", which is non-null. Unless a caller sets it to null,
                // the model's modelName is therefore overwritten with the empty string.
                if (args.modelName != null) model.modelName = args.modelName;
                // Compared with the enum default, so that default value is never written and the
                // constructor's towerSet stays.
                if (args.towerSet != default) model.towerSet = args.towerSet;
                
                // Called after all post-construction assignments so OnCreate sees the final field
                // values.
                args.OnCreate(model);
                return model;
            }
        }
    }
}
