/*
 * Builds a PropSpawningChallengeModel from code. All ten settings go to the constructor in one
 * call, with propIdsToTrack cast to an Il2Cpp int array. The name is not a constructor argument,
 * so it is assigned afterwards when non-null, and OnCreate runs last.
 */
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Collections.Generic;
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreatePropSpawningChallengeModelExt
{
    /// <summary>
    /// Creates a new PropSpawningChallengeModel to be used through code
    /// </summary>
    public static PropSpawningChallengeModel Create() => new Args();

    /// <summary>
    /// Creates a new PropSpawningChallengeModel to be used through code
    /// </summary>
    /// <param name="args">The arguments for creating the model</param>
    /// <returns>Create</returns>
    public static PropSpawningChallengeModel Create(Args args) => args;

    public class Args : ModelArgs<PropSpawningChallengeModel>
    {
        /// <summary>
        /// An Il2Cpp dictionary whose values are already Il2Cpp int arrays, so it reaches the
        /// constructor without conversion.
        /// </summary>
        public Dictionary<int, Il2CppStructArray<int>> groupLayerSpawners { get; set; } = null;

        public int[] propIdsToTrack { get; set; } = null;

        public bool defeatOnMaxPropsReached { get; set; } = false;

        public bool victoryOnMinPropsReached { get; set; } = false;

        public bool showPropCountUi { get; set; } = false;

        public int maxSpawnCount { get; set; } = 0;

        public int propRemovalCost { get; set; } = 0;

        public string propRemovalCostLoc { get; set; } = "";

        public SpriteReference hudIcon { get; set; } = new()
        {
            guidRef = ""
        };

        public string defeatLoc { get; set; } = "";

        public static implicit operator PropSpawningChallengeModel(Args args)
        {
            // The constructor takes hudIcon before propRemovalCostLoc, which is not the order the
            // properties are declared in, so keep this positional order when editing the call.
            var model = new PropSpawningChallengeModel(args.groupLayerSpawners, (Il2CppStructArray<int>)args.propIdsToTrack, args.defeatOnMaxPropsReached, args.victoryOnMinPropsReached, args.showPropCountUi, args.maxSpawnCount, args.propRemovalCost, args.hudIcon, args.propRemovalCostLoc, args.defeatLoc);
            // A null name is skipped, which leaves whatever name the constructor set.
            if (args.name != null) model.name = args.name;
            args.OnCreate(model);
            return model;
        }
    }
}
