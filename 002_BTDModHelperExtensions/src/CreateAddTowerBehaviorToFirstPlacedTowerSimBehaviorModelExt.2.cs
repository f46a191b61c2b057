/*
 * Builds an AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel from an Args object carrying tower
 * filters, script conditions, behaviors and a perPlayer flag. The conversion passes the filter
 * fields to the constructor, with perPlayer last. It then assigns behaviorModels, modelName and
 * towerSet outside the constructor under separate checks, and finally calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddTowerBehaviorToFirstPlacedTowerSimBehaviorModelExt
    {
        
        public static AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel Create() => new Args();

        public static AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel Create(Args args) => args;

        public class Args : ModelArgs<AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel>
        {

            /// <summary>
            /// Declared first here but passed as the constructor's final argument.
            /// </summary>
            public bool perPlayer { get; set; } = false;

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

            public static implicit operator AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel(Args args)
            {
                // Arguments are positional, so each must stay in the constructor's parameter
                // order. Swapping two string arrays or two booleans here would still compile and
                // silently misassign them.
                var model = new AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel(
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
                    args.hasSaveData,
                    args.perPlayer);
                
                // The default null keeps the constructor's behaviorModels.
                if (args.behaviorModels != null) model.behaviorModels = args.behaviorModels;
                // Since modelName starts as "", this check passes by default and sets the model's
                // modelName to the empty string. Only an explicit null leaves the constructor's
                // value.
                if (args.modelName != null) model.modelName = args.modelName;
                // An Args towerSet equal to the enum default is never copied, so that value cannot
                // be forced onto the model through this path.
                if (args.towerSet != default) model.towerSet = args.towerSet;
                
                args.OnCreate(model);
                return model;
            }
        }
    }
}
