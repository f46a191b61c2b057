/*
 * Builds an AddTowerBehaviorsPerkModModel for perks. Its constructor takes the same script,
 * tower-type, set and tier filters and target model name as the sim-behaviour helpers, but no
 * ability or save-data flags, and there is no modelName property. behaviorModels and towerSet are
 * applied afterwards only when set, then OnCreate runs.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.Towers;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddTowerBehaviorsPerkModModelExt
{
    public static AddTowerBehaviorsPerkModModel Create() => new Args();
    public static AddTowerBehaviorsPerkModModel Create(Args args) => args;

    public class Args : ModelArgs<AddTowerBehaviorsPerkModModel>
    {
        public static implicit operator AddTowerBehaviorsPerkModModel(Args args)
        {
            // The filters go in as managed string[], TowerSet[] and int[], and their null defaults
            // reach the constructor unchanged.
            var model = new AddTowerBehaviorsPerkModModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo);
            // behaviorModels holds tower behaviours and is set only here, after construction. A
            // null value leaves the constructor's value.
            if (args.behaviorModels != null)
            {
                model.behaviorModels = args.behaviorModels;
            }
            // Only a nonzero towerSet is written, so the enum's zero value stays whatever the
            // constructor produced.
            if (args.towerSet != 0)
            {
                model.towerSet = args.towerSet;
            }

            args.OnCreate(model);
            return model;
        }
    
        public Il2CppReferenceArray<TowerBehaviorModel> behaviorModels { get; set; } = null;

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

        /// <summary>
        /// modelNameToAddTo defaults to an empty string and is passed as the last constructor
        /// argument.
        /// </summary>
        public string modelNameToAddTo { get; set; } = "";
    }
}
