/*
 * Builds an AddProjectileBehaviorsPerkModModel from an Args object holding its tower filters,
 * script conditions and behaviors. The conversion passes the filter fields to the constructor in
 * its parameter order. It then assigns behaviorModels and towerSet, which the constructor does not
 * take, only when they differ from their defaults. Finally it calls OnCreate with the finished
 * model.
 */
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions
{
    public static class CreateAddProjectileBehaviorsPerkModModelExt
    {
        
        public static AddProjectileBehaviorsPerkModModel Create() => new Args();

        public static AddProjectileBehaviorsPerkModModel Create(Args args) => args;

        public class Args : ModelArgs<AddProjectileBehaviorsPerkModModel>
        {

            public Il2CppReferenceArray<ProjectileBehaviorModel> behaviorModels { get; set; } = null;

            public string[] addOnlyIfScriptsExists { get; set; } = null;

            public string[] dontAddIfScriptsExists { get; set; } = null;

            public string[] replaceScriptNames { get; set; } = null;

            public string[] replaceScriptIds { get; set; } = null;

            public string[] towerTypes { get; set; } = null;

            public bool inverseTowerTypes { get; set; } = false;

            public TowerSet[] towerSets { get; set; } = null;

            /// <summary>
            /// A single set applied after construction, separate from the towerSets array that goes
            /// to the constructor.
            /// </summary>
            public TowerSet towerSet { get; set; } = default;

            public bool inverseSets { get; set; } = false;

            public int[] tiers { get; set; } = null;

            public bool tiersMustBeEqual { get; set; } = false;

            public bool inverseTiers { get; set; } = false;

            public bool ignoreSubTowers { get; set; } = false;

            public bool ignorePowerTowers { get; set; } = false;

            public string modelNameToAddTo { get; set; } = "";

            public static implicit operator AddProjectileBehaviorsPerkModModel(Args args)
            {
                var model = new AddProjectileBehaviorsPerkModModel(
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
                    args.modelNameToAddTo);
                
                // A null behaviorModels, the default, leaves the constructor's value in place.
                if (args.behaviorModels != null) model.behaviorModels = args.behaviorModels;
                // The test compares against the enum's default value. Explicitly choosing that
                // value therefore cannot be told apart from leaving it unset, and it is never
                // assigned.
                if (args.towerSet != default) model.towerSet = args.towerSet;
                
                // Called last so OnCreate sees the behaviors and tower set already applied.
                args.OnCreate(model);
                return model;
            }
        }
    }
}
