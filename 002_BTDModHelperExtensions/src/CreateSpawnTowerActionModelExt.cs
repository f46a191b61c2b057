/*
 * Creates a SpawnTowerActionModel from a name, a tower id and a tier array. It sets
 * entityEventIndex afterward when that value is non-zero, then calls OnCreate.
 */
using Il2CppAssets.Scripts.Models.Entities.Events.Actions;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnTowerActionModelExt
{
    /// <summary>
    /// Create a SpawnTowerActionModel^
    /// </summary>
    public static SpawnTowerActionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnTowerActionModel with the args^
    /// </summary>
    public static SpawnTowerActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnTowerActionModel>
    {
        public string towerId { get; set; } = "";
        /// <summary>
        /// tiers is a managed int array cast to Il2CppStructArray&lt;int&gt; for the constructor,
        /// and it defaults to null.
        /// </summary>
        public int[] tiers { get; set; } = null!;
        public int entityEventIndex { get; set; } = 0;

        public static implicit operator SpawnTowerActionModel(Args args)
        {
            var model = new SpawnTowerActionModel(
                name: args.name,
                towerId: args.towerId,
                tiers: (Il2CppStructArray<int>) args.tiers);
            
                // A zero index is skipped, so the model keeps the constructor's value unless a
                // non-zero index such as 1 is given.
                if (args.entityEventIndex != 0) model.entityEventIndex = args.entityEventIndex;

            args.OnCreate(model);

            return model;
        }
    }
}
