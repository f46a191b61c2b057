/*
 * Builds an AddAbilityBehaviorsPerkModModel from an Args object through the implicit conversion
 * that both Create overloads use. The constructor gets fifteen values: name, the script, tower
 * type, set and tier selectors, and modelNameToAddTo. behaviorModels and the single towerSet are
 * applied afterwards, and only when they are non-null or nonzero. OnCreate then receives the
 * model, and each conversion creates a new one.
 */
#nullable enable
using System.Runtime.CompilerServices;
using Il2CppAssets.Scripts.Models.Perks.Mods;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Abilities;
using Il2CppAssets.Scripts.Models.TowerSets;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extensions for <see cref="AddAbilityBehaviorsPerkModModel"/>
/// </summary>
public static class CreateAddAbilityBehaviorsPerkModModelExt
{
    /// <summary>
    /// Creates a new <see cref="AddAbilityBehaviorsPerkModModel"/> using <see cref="Args"/>
    /// </summary>
    public static AddAbilityBehaviorsPerkModModel Create() => new Args();

    /// <summary>
    /// Creates a new <see cref="AddAbilityBehaviorsPerkModModel"/> using <see cref="Args"/>
    /// </summary>
    public static AddAbilityBehaviorsPerkModModel Create(Args args) => args;

    /// <summary>
    /// Args for CreateAddAbilityBehaviorsPerkModModel
    /// </summary>
    public class Args : ModelArgs<AddAbilityBehaviorsPerkModModel>
    {
        public static implicit operator AddAbilityBehaviorsPerkModModel(Args args)
        {
            // Every array here defaults to null and is passed as null when unset. The towerSets
            // array goes to the constructor, and the single towerSet is handled below.
            var model = new AddAbilityBehaviorsPerkModModel(args.name, args.addOnlyIfScriptsExists, args.dontAddIfScriptsExists, args.replaceScriptNames, args.replaceScriptIds, args.towerTypes, args.inverseTowerTypes, args.towerSets, args.inverseSets, args.tiers, args.tiersMustBeEqual, args.inverseTiers, args.ignoreSubTowers, args.ignorePowerTowers, args.modelNameToAddTo);
            // behaviorModels is not a constructor parameter. It is assigned only when given, so
            // null leaves the model's own value.
            if (args.behaviorModels != null)
                model.behaviorModels = args.behaviorModels;
            // A TowerSet of 0 counts as unset and is skipped. Any nonzero value replaces what the
            // constructor stored.
            if (args.towerSet != 0)
                model.towerSet = args.towerSet;
            // This is called after both optional writes, so the hook sees the final behaviorModels
            // and towerSet.
            args.OnCreate(model);
            return model;
        }

        /// <summary />
        public Il2CppReferenceArray<AbilityBehaviorModel> behaviorModels { get; set; } = null!;

        /// <summary />
        public string[] addOnlyIfScriptsExists { get; set; } = null!;

        /// <summary />
        public string[] dontAddIfScriptsExists { get; set; } = null!;

        /// <summary />
        public string[] replaceScriptNames { get; set; } = null!;

        /// <summary />
        public string[] replaceScriptIds { get; set; } = null!;

        /// <summary />
        public string[] towerTypes { get; set; } = null!;

        /// <summary />
        public bool inverseTowerTypes { get; set; } = false;

        /// <summary />
        public TowerSet[] towerSets { get; set; } = null!;

        /// <summary />
        public TowerSet towerSet { get; set; } = 0;

        /// <summary />
        public bool inverseSets { get; set; } = false;

        /// <summary />
        public int[] tiers { get; set; } = null!;

        /// <summary />
        public bool tiersMustBeEqual { get; set; } = false;

        /// <summary />
        public bool inverseTiers { get; set; } = false;

        /// <summary />
        public bool ignoreSubTowers { get; set; } = false;

        /// <summary />
        public bool ignorePowerTowers { get; set; } = false;

        /// <summary />
        public string modelNameToAddTo { get; set; } = "";
    }
}
