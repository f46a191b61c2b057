/*
 * Builds an AddTowerBehaviorSimBehaviorModel. The conversion passes the filter settings to the
 * constructor: script names and ids, tower types, sets and tiers with their inverse flags, and the
 * sub-tower and power-tower exclusions. It also passes the target model name and the ability and
 * save-data flags. It then applies behaviorModels, modelName and towerSet after construction and
 * calls OnCreate last. Most filter arrays default to null and go to the constructor unchanged.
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

public static class CreateAddTowerBehaviorSimBehaviorModelExt
{
    public static AddTowerBehaviorSimBehaviorModel Create() => new Args();
    public static AddTowerBehaviorSimBehaviorModel Create(Args args) => args;

    public class Args : ModelArgs<AddTowerBehaviorSimBehaviorModel>
    {
        public static implicit operator AddTowerBehaviorSimBehaviorModel(Args args)
        {
            var model = new AddTowerBehaviorSimBehaviorModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo, args.isAbilityBehavior, args.hasSaveData);
            // behaviorModels is not a constructor argument, so it reaches the model only through
            // this assignment. If left null, the model keeps the constructor's value.
            if (args.behaviorModels != null)
            {
                model.behaviorModels = args.behaviorModels;
            }
            // Because the default is an empty string, this check passes, so modelName is written
            // as "" unless the caller sets it to null.
            if (args.modelName != null)
            {
                model.modelName = args.modelName;
            }
            // towerSet is a single enum value kept apart from the towerSets array. Its zero value
            // counts as unset and is never written.
            if (args.towerSet != 0)
            {
                model.towerSet = args.towerSet;
            }

            args.OnCreate(model);
            return model;
        }
    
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
