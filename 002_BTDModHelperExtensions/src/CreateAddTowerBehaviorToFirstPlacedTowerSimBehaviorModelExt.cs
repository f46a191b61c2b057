/*
 * Builds an AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel the same way as the plain
 * tower-behaviour helper, with one extra constructor argument, perPlayer, placed last. The
 * conversion passes the script, tower-type, set and tier filters, the target model name and the
 * ability and save-data flags to the constructor. It then applies behaviorModels, modelName and
 * towerSet only where their checks pass, and calls OnCreate last.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddTowerBehaviorToFirstPlacedTowerSimBehaviorModelExt
{
    public static AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel Create() => new Args();
    public static AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel>
    {
        public static implicit operator AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel(Args args)
        {
            // The argument order must match the constructor's parameter list exactly. Several
            // neighbouring parameters share a type (string arrays, bools), so a swap would still
            // compile.
            var model = new AddTowerBehaviorToFirstPlacedTowerSimBehaviorModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo, args.isAbilityBehavior, args.hasSaveData, args.perPlayer);
            if (args.behaviorModels != null)
            {
                model.behaviorModels = args.behaviorModels;
            }
            // The default is "" rather than null, so this branch runs unless modelName is set to
            // null, and an unset modelName writes an empty string.
            if (args.modelName != null)
            {
                model.modelName = args.modelName;
            }
            // Zero counts as unset for the towerSet enum, so that value cannot be applied through
            // this helper.
            if (args.towerSet != 0)
            {
                model.towerSet = args.towerSet;
            }

            args.OnCreate(model);
            return model;
        }
    
        /// <summary>
        /// perPlayer defaults to false and is used only as the final constructor argument.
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

        public TowerSet towerSet { get; set; } = 0;

        public bool inverseSets { get; set; } = false;

        public int[] tiers { get; set; } = null;

        public bool tiersMustBeEqual { get; set; } = false;

        public bool inverseTiers { get; set; } = false;

        public bool ignoreSubTowers { get; set; } = false;

        public bool ignorePowerTowers { get; set; } = false;

        public string modelNameToAddTo { get; set; } = "";

        public bool isAbilityBehavior { get; set; } = false;

        public bool hasSaveData { get; set; } = false;
    }
}
