/*
 * Builds a SpawnTowerOnRoundModel from a trigger id, a trigger-only flag, and the tower index and
 * round arrays, which are cast to Il2Cpp array types for the constructor. AllAbilities and name
 * are applied afterward only when set, and OnCreate is called last.
 */
using Il2CppAssets.Scripts.Models.SimulationBehaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnTowerOnRoundModelExt
{
    /// <summary>
    /// Create a SpawnTowerOnRoundModel^
    /// </summary>
    public static SpawnTowerOnRoundModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnTowerOnRoundModel with the args^
    /// </summary>
    public static SpawnTowerOnRoundModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnTowerOnRoundModel>
    {
        public string triggerId { get; set; } = "";
        public bool spawnOnTriggerOnly { get; set; } = false;
        public string[] prePlaceTowerIndexs { get; set; } = null!;
        public int[] rounds { get; set; } = null!;
        public bool AllAbilities { get; set; } = false;

        public static implicit operator SpawnTowerOnRoundModel(Args args)
        {
            var model = new SpawnTowerOnRoundModel(
                triggerId: args.triggerId,
                prePlaceTowerIndexs: (Il2CppStringArray) args.prePlaceTowerIndexs,
                rounds: (Il2CppStructArray<int>) args.rounds,
                spawnOnTriggerOnly: args.spawnOnTriggerOnly);
            // Only a true AllAbilities is copied, and false leaves the constructor's value in
            // place.
            if (args.AllAbilities) model.AllAbilities = args.AllAbilities;
            // A null name is skipped; because this constructor takes no name, the name can only be
            // set here.
            if (args.name != null!) model.name = args.name;

            args.OnCreate(model);

            return model;
        }
    }
}
