/*
 * Builds a SpawnTombstoneBloonsActionModel from Args, through Create or an implicit conversion.
 * The conversion passes every setting to the constructor by name, in the constructor's own order
 * rather than the order of the properties. It casts the three string arrays to Il2CppStringArray,
 * then calls OnCreate on the result. Nothing is set after construction, so every Args value,
 * default or not, is passed to the constructor.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnTombstoneBloonsActionModelExt
{
    /// <summary>
    /// Create a SpawnTombstoneBloonsActionModel^
    /// </summary>
    public static SpawnTombstoneBloonsActionModel Create()
    {
        return new Args();
    }

    /// <summary>
    /// Create a SpawnTombstoneBloonsActionModel with the args^
    /// </summary>
    public static SpawnTombstoneBloonsActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<SpawnTombstoneBloonsActionModel>
    {
        public string bossName { get; set; } = "";
        /// <summary>
        /// The three string arrays default to null, and the parameterless Create passes them to the
        /// casts unchanged.
        /// </summary>
        public string[] bloonTypePerTombstoneTier { get; set; } = null!;
        public int spawnCount { get; set; } = 0;
        public float spawnOverTime { get; set; } = 0f;
        public float spawnDistAhead { get; set; } = 0f;
        /// <summary>
        /// spawnTrackMin and spawnTrackMax are passed through as given; the code does not check
        /// that the minimum is below the maximum.
        /// </summary>
        public float spawnTrackMin { get; set; } = 0f;
        public float spawnTrackMax { get; set; } = 0f;
        public float animationLength { get; set; } = 0f;
        public bool invulnerableWhileAnimating { get; set; } = false;
        public string[] animCurveIds { get; set; } = null!;
        public string[] moabAnimCurveIds { get; set; } = null!;
        public string actionId { get; set; } = "";

        public static implicit operator SpawnTombstoneBloonsActionModel(Args args)
        {
            var model = new SpawnTombstoneBloonsActionModel(
                name: args.name,
                actionId: args.actionId,
                bloonTypePerTombstoneTier: (Il2CppStringArray) args.bloonTypePerTombstoneTier,
                spawnCount: args.spawnCount,
                spawnOverTime: args.spawnOverTime,
                spawnDistAhead: args.spawnDistAhead,
                spawnTrackMin: args.spawnTrackMin,
                spawnTrackMax: args.spawnTrackMax,
                animCurveIds: (Il2CppStringArray) args.animCurveIds,
                moabAnimCurveIds: (Il2CppStringArray) args.moabAnimCurveIds,
                animationLength: args.animationLength,
                invulnerableWhileAnimating: args.invulnerableWhileAnimating,
                bossName: args.bossName);

            args.OnCreate(model);

            return model;
        }
    }
}
