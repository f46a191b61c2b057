/*
 * Builds an AddWeaponBehaviorsPerkModModel, the weapon-behaviour counterpart of the
 * tower-behaviours perk helper. The constructor takes the same tower, set and tier filters and
 * target model name. behaviorModels holds WeaponBehaviorModel entries and, like towerSet, is
 * applied after construction only when set, before OnCreate runs.
 */
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.Towers.Mutators;
using Il2CppAssets.Scripts.Models.Towers.Weapons;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppAssets.Scripts.Unity;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAddWeaponBehaviorsPerkModModelExt
{
    public static AddWeaponBehaviorsPerkModModel Create() => new Args();
    public static AddWeaponBehaviorsPerkModModel Create(Args args) => args;

    public class Args : ModelArgs<AddWeaponBehaviorsPerkModModel>
    {
        public static implicit operator AddWeaponBehaviorsPerkModModel(Args args)
        {
            // Fifteen arguments go in by position, so their order must follow the constructor's.
            // Several adjacent ones share a type, so a swap would still compile.
            var model = new AddWeaponBehaviorsPerkModModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo);
            // A null behaviorModels leaves the model's list as the constructor made it. A set
            // array replaces that list as a whole rather than being merged into it.
            if (args.behaviorModels != null)
            {
                model.behaviorModels = args.behaviorModels;
            }
            // The zero value of TowerSet doubles as "unset" and is never written here.
            if (args.towerSet != 0)
            {
                model.towerSet = args.towerSet;
            }

            args.OnCreate(model);
            return model;
        }
    
        public Il2CppReferenceArray<WeaponBehaviorModel> behaviorModels { get; set; } = null;

        public string[] addOnlyIfScriptsExists { get; set; } = null;

        public string[] dontAddIfScriptsExists { get; set; } = null;

        public string[] replaceScriptNames { get; set; } = null;

        public string[] replaceScriptIds { get; set; } = null;

        public string[] towerTypes { get; set; } = null;

        public bool inverseTowerTypes { get; set; } = false;

        public TowerSet[] towerSets { get; set; } = null;

        /// <summary>
        /// towerSet is a single enum value kept apart from the towerSets array that goes to the
        /// constructor.
        /// </summary>
        public TowerSet towerSet { get; set; } = 0;

        public bool inverseSets { get; set; } = false;

        public int[] tiers { get; set; } = null;

        public bool tiersMustBeEqual { get; set; } = false;

        public bool inverseTiers { get; set; } = false;

        public bool ignoreSubTowers { get; set; } = false;

        public bool ignorePowerTowers { get; set; } = false;

        public string modelNameToAddTo { get; set; } = "";
    }
}
