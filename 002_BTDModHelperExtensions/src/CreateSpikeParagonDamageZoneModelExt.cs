/*
 * Builds a SpikeParagonDamageZoneModel from named settings. Either Create overload ends in the
 * implicit conversion on Args. That conversion passes most settings to the model's constructor,
 * then writes the few the constructor does not take only when they differ from their defaults, and
 * finally hands the model to OnCreate. Each conversion makes a new model, so converting the same
 * Args twice gives two separate objects.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpikeParagonDamageZoneModelExt
{
    /// <summary>
    /// Converts a fresh Args, so every setting keeps the default shown below.
    /// </summary>
    public static SpikeParagonDamageZoneModel Create() => new CreateSpikeParagonDamageZoneModelExt.Args();
    /// <summary>
    /// Returning args makes the compiler apply the implicit operator, which is where the model is
    /// actually built.
    /// </summary>
    public static SpikeParagonDamageZoneModel Create(CreateSpikeParagonDamageZoneModelExt.Args args) => args;

    public class Args : ModelArgs<SpikeParagonDamageZoneModel>
    {
        /// <summary>
        /// Each single reference gets its own new PrefabReference per Args instance, so two Args
        /// never share one.
        /// </summary>
        public PrefabReference objectToPlace1 { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace2 { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace3 { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace4 { get; set; } = new()
        {
            guidRef = ""
        };

        /// <summary>
        /// Null leaves the model's array as the constructor set it, while any non-null array, even
        /// an empty one, replaces it.
        /// </summary>
        public PrefabReference[] objectsToPlace { get; set; } = null;

        public DamageOverTimeZoneModel damageOverTimeZoneModel { get; set; } = null;

        public float spacingMin { get; set; } = 0f;

        public float spacingMax { get; set; } = 0f;

        public float scaleMin { get; set; } = 0f;

        public float scaleMax { get; set; } = 0f;

        public float rotationMin { get; set; } = 0f;

        public float rotationMax { get; set; } = 0f;

        public float offsetMin { get; set; } = 0f;

        public float offsetMax { get; set; } = 0f;

        public float circleRadius { get; set; } = 0f;

        public float generateRadius { get; set; } = 0f;

        public float time { get; set; } = 0f;

        /// <summary>
        /// timeFrames, amountPerFrame and the two scale vectors are not constructor arguments. They
        /// are written afterwards only when non-default, so setting one to zero cannot override the
        /// constructor's value.
        /// </summary>
        public int timeFrames { get; set; } = 0;

        public float amountPerFrame { get; set; } = 0f;

        public Vector3 minScaleVector { get; set; }

        public Vector3 maxScaleVector { get; set; }

        public float minScale { get; set; } = 0f;

        public float maxScale { get; set; } = 0f;

        public float scaleTime { get; set; } = 0f;

        public int minProjSpeed { get; set; } = 0;

        public int maxProjSpeed { get; set; } = 0;

        public static implicit operator SpikeParagonDamageZoneModel(CreateSpikeParagonDamageZoneModelExt.Args args)
        {
            // Arguments are positional, so swapping two same-typed floats such as spacingMin and
            // scaleMin would still compile but set the wrong values.
            SpikeParagonDamageZoneModel spikeparagondamagezonemodel = new SpikeParagonDamageZoneModel(
                args.name,
                args.objectToPlace1,
                args.objectToPlace2,
                args.objectToPlace3,
                args.objectToPlace4,
                args.damageOverTimeZoneModel, 
                args.spacingMin, 
                args.spacingMax, 
                args.scaleMin, 
                args.scaleMax,
                args.rotationMin, 
                args.rotationMax, 
                args.offsetMin, 
                args.offsetMax, 
                args.circleRadius, 
                args.generateRadius, 
                args.time, 
                args.minScale, 
                args.maxScale, 
                args.scaleTime, 
                args.minProjSpeed, 
                args.maxProjSpeed);

            if (args.objectsToPlace != null)
            {
                spikeparagondamagezonemodel.objectsToPlace = args.objectsToPlace;
            }
            // For example, timeFrames 30 is copied, while timeFrames 0 skips the write and keeps
            // the constructor's value.
            if (args.timeFrames != 0) { spikeparagondamagezonemodel.timeFrames = args.timeFrames; }
            if (args.amountPerFrame != 0) { spikeparagondamagezonemodel.amountPerFrame = args.amountPerFrame; }
            if (args.minScaleVector != default(Vector3)) { spikeparagondamagezonemodel.minScaleVector = args.minScaleVector; }
            if (args.maxScaleVector != default(Vector3)) { spikeparagondamagezonemodel.maxScaleVector = args.maxScaleVector; }

            // Runs after every optional write, so the hook sees the finished model and its own
            // changes are the last ones made.
            args.OnCreate(spikeparagondamagezonemodel);

            return spikeparagondamagezonemodel;
        }
    }
}
