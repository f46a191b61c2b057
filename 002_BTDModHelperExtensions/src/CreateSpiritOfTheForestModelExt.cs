/*
 * Builds a SpiritOfTheForestModel from settings grouped into far, middle and close sets. The
 * implicit conversion on Args passes the constructor the twelve single prefab references, the
 * three damage zones, the two ranges and the shared spacing, scale, rotation, offset, radius and
 * timing values. It then overwrites the three reference arrays, the frame settings and the scale
 * vectors only when they were given non-default values. OnCreate is called last, after every
 * write, and the new model is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppNinjaKiwi.Common.ResourceUtils;

namespace BTD_Mod_Helper.Extensions;

public static class CreateSpiritOfTheForestModelExt
{
    public static SpiritOfTheForestModel Create() => new CreateSpiritOfTheForestModelExt.Args();
    public static SpiritOfTheForestModel Create(CreateSpiritOfTheForestModelExt.Args args) => args;

    public class Args : ModelArgs<SpiritOfTheForestModel>
    {
        /// <summary>
        /// Every single-reference setting starts as its own new PrefabReference per Args instance,
        /// so editing one Args never touches another's references.
        /// </summary>
        public PrefabReference objectToPlace1FarPath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace2FarPath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace3FarPath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace4FarPath { get; set; } = new()
        {
            guidRef = ""
        };

        /// <summary>
        /// The three arrays are independent: a non-null far array replaces only objectsToPlaceFar
        /// and leaves the middle and close arrays as the constructor made them.
        /// </summary>
        public PrefabReference[] objectsToPlaceFar { get; set; } = null;

        public PrefabReference objectToPlace1MiddlePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace2MiddlePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace3MiddlePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace4MiddlePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference[] objectsToPlaceMiddle { get; set; } = null;

        public PrefabReference objectToPlace1ClosePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace2ClosePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace3ClosePath { get; set; } = new()
        {
            guidRef = ""
        };

        public PrefabReference objectToPlace4ClosePath { get; set; } = new()
        {
            guidRef = ""
        }; 

        public PrefabReference[] objectsToPlaceClose { get; set; } = null;

        public DamageOverTimeZoneModel damageOverTimeZoneModelFar { get; set; } = null;

        public DamageOverTimeZoneModel damageOverTimeZoneModelMiddle { get; set; } = null;

        public DamageOverTimeZoneModel damageOverTimeZoneModelClose { get; set; } = null;

        /// <summary>
        /// middleRange and closeRange go to the constructor unchanged, and nothing here checks
        /// their order or sign.
        /// </summary>
        public float middleRange { get; set; } = 0f;

        public float closeRange { get; set; } = 0f;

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
        /// This and the next three settings are not constructor arguments; they reach the model
        /// only through the guarded writes after construction.
        /// </summary>
        public int timeFrames { get; set; } = 0;

        public float amountPerFrame { get; set; } = 0f;

        public Vector3 minScaleVector { get; set; }

        /// <summary>
        /// Copied into the model property of the same name, maxScaleVector3.
        /// </summary>
        public Vector3 maxScaleVector3 { get; set; }

        public float minScale { get; set; } = 0f;

        public float maxScale { get; set; } = 0f;

        public float scaleTime { get; set; } = 0f;

        public static implicit operator SpiritOfTheForestModel(CreateSpiritOfTheForestModelExt.Args args)
        {
            // Positional order is the twelve references in far, middle, close order, each numbered
            // 1 to 4, then the three damage zones in the same order. A misplaced argument of the
            // same type still compiles, so keep this order when editing.
            SpiritOfTheForestModel spiritoftheforestmodel = new SpiritOfTheForestModel(
                args.name,
                args.objectToPlace1FarPath,
                args.objectToPlace2FarPath,
                args.objectToPlace3FarPath,
                args.objectToPlace4FarPath,
                args.objectToPlace1MiddlePath,
                args.objectToPlace2MiddlePath,
                args.objectToPlace3MiddlePath,
                args.objectToPlace4MiddlePath,
                args.objectToPlace1ClosePath,
                args.objectToPlace2ClosePath,
                args.objectToPlace3ClosePath,
                args.objectToPlace4ClosePath,
                args.damageOverTimeZoneModelFar, 
                args.damageOverTimeZoneModelMiddle, 
                args.damageOverTimeZoneModelClose,
                args.middleRange, 
                args.closeRange, 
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
                args.scaleTime);

            // For example, setting only objectsToPlaceMiddle to a two-element array changes that
            // one array and skips the far and close branches.
            if (args.objectsToPlaceFar != null)
            {
                spiritoftheforestmodel.objectsToPlaceFar = args.objectsToPlaceFar;
            }
            if (args.objectsToPlaceMiddle != null)
            {
                spiritoftheforestmodel.objectsToPlaceMiddle = args.objectsToPlaceMiddle;
            }
            if (args.objectsToPlaceClose != null)
            {
                spiritoftheforestmodel.objectsToPlaceClose = args.objectsToPlaceClose;
            }
            if (args.timeFrames != 0) { spiritoftheforestmodel.timeFrames = args.timeFrames; }
            if (args.amountPerFrame != 0) { spiritoftheforestmodel.amountPerFrame = args.amountPerFrame; }
            // A vector equal to default(Vector3) is treated as unset, so these properties cannot
            // force the model's vector to that value.
            if (args.minScaleVector != default(Vector3)) { spiritoftheforestmodel.minScaleVector = args.minScaleVector; }
            if (args.maxScaleVector3 != default(Vector3)) { spiritoftheforestmodel.maxScaleVector3 = args.maxScaleVector3; }
            
            // Called after all conditional writes, so the hook works on the finished model.
            args.OnCreate(spiritoftheforestmodel);

            return spiritoftheforestmodel;
        }
    }
}
