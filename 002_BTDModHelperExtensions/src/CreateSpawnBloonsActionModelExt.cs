/*
 * Builds a SpawnBloonsActionModel describing how a boss spawns bloons. Args holds spawn count,
 * timing, track range, animation and health settings. The implicit operator passes them all to the
 * constructor in its parameter order before running OnCreate. Both Create overloads go through
 * that operator.
 */
using Il2CppArgs = Il2CppAssets.Scripts.Models.Bloons.Behaviors.SpawnBloonsActionModel;
using Il2CppModel = Il2CppAssets.Scripts.Models.Bloons.Behaviors.SpawnBloonsActionModel;


namespace BTD_Mod_Helper.Extensions;

public static class CreateSpawnBloonsActionModelExt
{
    public static Il2CppArgs Create() => new Args();

    public static Il2CppArgs Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<Il2CppModel>
    {
        public string bossName { get; set; } = "";
        public string bloonType { get; set; } = "";
        public int spawnCount { get; set; } = 0;
        public float spawnOverTime { get; set; } = 0;
        public float spawnDistAhead { get; set; } = 0;
        /// <summary>
        /// spawnTrackMin and spawnTrackMax are passed as given; nothing here checks that the
        /// minimum is not above the maximum.
        /// </summary>
        public float spawnTrackMin { get; set; } = 0;
        public float spawnTrackMax { get; set; } = 0;
        public float animationLength { get; set; } = 0;
        public bool invulnerableWhileAnimating { get; set; } = false;
        public float healthPercentOfSelf { get; set; } = 0;
        public float healthOverride { get; set; } = 0;
        /// <summary>
        /// animCurveIds and moabAnimCurveIds default to null and are passed through unchanged.
        /// </summary>
        public string[] animCurveIds { get; set; } = null;
        public string[] moabAnimCurveIds { get; set; } = null;
        /// <summary>
        /// actionId is declared last but passed second, right after name, and bossName is passed
        /// last. Keep the argument list in constructor order when editing.
        /// </summary>
        public string actionId { get; set; } = "";

        public static implicit operator Il2CppModel(Args args)
        {
            var model = new Il2CppModel(
                args.name,
                args.actionId,
                args.bloonType,
                args.spawnCount,
                args.spawnOverTime,
                args.spawnDistAhead,
                args.spawnTrackMin,
                args.spawnTrackMax,
                args.animCurveIds,
                args.moabAnimCurveIds,
                args.animationLength,
                args.invulnerableWhileAnimating,
                args.healthPercentOfSelf,
                args.healthOverride,
                args.bossName
            );
            args.OnCreate(model);
            return model;
        }
    }
}
