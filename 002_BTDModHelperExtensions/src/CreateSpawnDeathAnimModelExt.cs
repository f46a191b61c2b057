/*
 * Builds a SpawnDeathAnimModel from four animation settings held in Args, either through Create or
 * by converting an Args value directly. The implicit operator hands the two trigger labels and the
 * two lengths straight to the constructor, then calls OnCreate with the model.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnDeathAnimModelExt
{
    /// <summary>
    /// Create a SpawnDeathAnimModel^
    /// </summary>
    public static SpawnDeathAnimModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnDeathAnimModel with the args^
    /// </summary>
    public static SpawnDeathAnimModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnDeathAnimModel>
    {
        /// <summary>
        /// Spawn and death each take a trigger label and a length. With the defaults, both labels
        /// are empty and both lengths are zero.
        /// </summary>
        public string spawnAnimTrigLabel { get; set; } = "";
        public float spawnAnimLength { get; set; } = 0f;
        public string deathAnimTrigLabel { get; set; } = "";
        public float deathAnimLength { get; set; } = 0f;

        public static implicit operator SpawnDeathAnimModel(Args args)
        {
            var model = new SpawnDeathAnimModel(
                name: args.name,
                spawnAnimTrigLabel: args.spawnAnimTrigLabel,
                spawnAnimLength: args.spawnAnimLength,
                deathAnimTrigLabel: args.deathAnimTrigLabel,
                deathAnimLength: args.deathAnimLength);

            args.OnCreate(model);

            return model;
        }
    }
}
