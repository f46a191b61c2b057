/*
 * Builds a SpawnPropOnRoundOrTriggerModel. The trigger id and the prop index and round arrays,
 * cast to their Il2Cpp array types, go to the constructor. AllAbilities and name are then copied
 * only when set, and OnCreate runs last.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnPropOnRoundOrTriggerModelExt
{
    /// <summary>
    /// Create a SpawnPropOnRoundOrTriggerModel^
    /// </summary>
    public static SpawnPropOnRoundOrTriggerModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnPropOnRoundOrTriggerModel with the args^
    /// </summary>
    public static SpawnPropOnRoundOrTriggerModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnPropOnRoundOrTriggerModel>
    {
        public string triggerId { get; set; } = "";
        public string[] prePlacePropIndexs { get; set; } = null!;
        /// <summary>
        /// rounds is a managed int array cast to Il2CppStructArray&lt;int&gt;. Like
        /// prePlacePropIndexs, it defaults to null.
        /// </summary>
        public int[] rounds { get; set; } = null!;
        public bool AllAbilities { get; set; } = false;

        public static implicit operator SpawnPropOnRoundOrTriggerModel(Args args)
        {
            var model = new SpawnPropOnRoundOrTriggerModel(
                triggerId: args.triggerId,
                prePlacePropIndexs: (Il2CppStringArray) args.prePlacePropIndexs,
                rounds: (Il2CppStructArray<int>) args.rounds);
            // Only true is copied, so leaving AllAbilities false keeps the model's own value
            // instead of clearing it.
            if (args.AllAbilities) model.AllAbilities = args.AllAbilities;
            if (args.name != null!) model.name = args.name;

            args.OnCreate(model);

            return model;
        }
    }
}
