/*
 * Builds a SpawnBloonsUntilArmourBreaksActionModel from an Args object. Both Create overloads only
 * return an Args value. The implicit conversion in Args does the real work: it passes every
 * setting straight to the model constructor, then calls OnCreate on the result.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnBloonsUntilArmourBreaksActionModelExt
{
    /// <summary>
    /// Create a SpawnBloonsUntilArmourBreaksActionModel^
    /// </summary>
    public static SpawnBloonsUntilArmourBreaksActionModel Create()
    {
        // Returns a default Args, which the implicit operator below turns into a model, so every
        // value is its default: empty strings, zero spawn time and pack size, and false flags.
        return new Args();
    }

    /// <summary>
    /// Create a SpawnBloonsUntilArmourBreaksActionModel with the args^
    /// </summary>
    public static SpawnBloonsUntilArmourBreaksActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnBloonsUntilArmourBreaksActionModel>
    {
        public bool performActionOnSpawn { get; set; } = false;
        public string bloonType { get; set; } = "";
        public float timeBetweenSpawns { get; set; } = 0f;
        public bool inheritImmunityFromParent { get; set; } = false;
        public int initialSpawnPackSize { get; set; } = 0;
        public string actionId { get; set; } = "";

        public static implicit operator SpawnBloonsUntilArmourBreaksActionModel(Args args)
        {
            var model = new SpawnBloonsUntilArmourBreaksActionModel(
                name: args.name,
                actionId: args.actionId,
                performActionOnSpawn: args.performActionOnSpawn,
                bloonType: args.bloonType,
                timeBetweenSpawns: args.timeBetweenSpawns,
                inheritImmunityFromParent: args.inheritImmunityFromParent,
                initialSpawnPackSize: args.initialSpawnPackSize);

            // OnCreate runs only after the constructor has received every setting, so it sees the
            // finished model.
            args.OnCreate(model);

            return model;
        }
    }
}
