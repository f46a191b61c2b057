/*
 * Builds a RosaliaMovementModel from a set of named options. A caller fills an Args object, and
 * converting it to the model type runs the implicit operator. That operator passes most options to
 * the model constructor, writes a few extra values onto the finished model, and then hands the
 * model to OnCreate. Both Create overloads return through that same conversion, so every path
 * builds the model the same way. All numeric options default to zero, the five prefab references
 * to an empty guid reference, and the five sounds to null.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Audio;
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppNinjaKiwi.Common.ResourceUtils;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRosaliaMovementModelExt
{
    /// <summary>
    /// Builds a model from all defaults: the new Args is turned into the model by the implicit
    /// conversion on return.
    /// </summary>
    public static RosaliaMovementModel Create()
    {
        return new Args();
    }
    
    /// <summary>
    /// Returns args through the implicit conversion, which calls the model constructor again on
    /// every call, so each call yields a new model object from the same options.
    /// </summary>
    public static RosaliaMovementModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RosaliaMovementModel>
    {
        public float maxSpeed { get; set; } = 0;
        
        public float rotationSpeed { get; set; } = 0;
        
        public float movementForceStart { get; set; } = 0;
        
        public float movementForceEnd { get; set; } = 0;
        
        /// <summary>
        /// Not a constructor argument: it is written to the model only when nonzero, so leaving it
        /// at zero keeps whatever value the constructor gave the model.
        /// </summary>
        public float movementForceEndSquared { get; set; } = 0;
        
        public float brakeForce { get; set; } = 0;
        
        public float slowdownRadiusMax { get; set; } = 0;
        
        /// <summary>
        /// Same rule as movementForceEndSquared: applied after construction and only when nonzero.
        /// </summary>
        public float slowdownRadiusMaxSquared { get; set; } = 0;
        
        public float slowdownRadiusMin { get; set; } = 0;
        
        public float slowdownRadiusMinSquared { get; set; } = 0;
        
        public float minVelocityCapScale { get; set; } = 0;
        
        public float destinationYOffset { get; set; } = 0;
        
        public float tiltAngle { get; set; } = 0;
        
        public float pursuitDistance { get; set; } = 0;
        
        public float groupingOffset { get; set; } = 0;
        
        public float jumpUpTime { get; set; } = 0;
        
        /// <summary>
        /// Like the squared values, this is not passed to the constructor and is written afterwards
        /// only when nonzero; the same holds for jumpDownTimeFrames.
        /// </summary>
        public float jumpUpTimeFrames { get; set; } = 0;
        
        public float jumpDownTime { get; set; } = 0;
        
        public float jumpDownTimeFrames { get; set; } = 0;
        
        public int jumpUpAnimationState { get; set; } = 0;
        
        public int jumpRelocateAnimationState { get; set; } = 0;
        
        public int jumpDownAnimationState { get; set; } = 0;
        
        public float jumpBlockerRadius { get; set; } = 0;
        
        public float jumpSpeedScale { get; set; } = 0;
        
        /// <summary>
        /// The initializer runs once per Args instance, so each instance gets its own
        /// PrefabReference objects; when not replaced, they go to the constructor unchanged.
        /// </summary>
        public PrefabReference idleLaserPrefab { get; set; } = new()
        {
            guidRef = ""
        };
        
        public PrefabReference hoveringLaserPrefab { get; set; } = new()
        {
            guidRef = ""
        };
        
        public PrefabReference hoveringGrenadePrefab { get; set; } = new()
        {
            guidRef = ""
        };
        
        public PrefabReference flightBoostLaserPrefab { get; set; } = new()
        {
            guidRef = ""
        };
        
        public PrefabReference flightBoostGrenadePrefab { get; set; } = new()
        {
            guidRef = ""
        };
        
        public float noTargetSlowdownDistance { get; set; } = 0;
        
        public float noTargetVelocityScale { get; set; } = 0;
        
        public bool isGlobal { get; set; } = false;
        
        /// <summary>
        /// The five sound options stay null unless set and reach the constructor exactly as given.
        /// </summary>
        public SoundModel jumpSound1 { get; set; } = null;
        
        public SoundModel jumpSound2 { get; set; } = null;
        
        public SoundModel jumpVoice1 { get; set; } = null;
        
        public SoundModel jumpVoice2 { get; set; } = null;
        
        public SoundModel jumpVoice3 { get; set; } = null;

        /// <summary>
        /// The order matters: constructor first, then the post-construction overrides, then
        /// OnCreate, so the hook sees the model with every option already applied.
        /// </summary>
        public static implicit operator RosaliaMovementModel(Args args)
        {
            var returnedModel = new RosaliaMovementModel(args.name, args.maxSpeed, args.rotationSpeed, args.movementForceStart, args.movementForceEnd, args.brakeForce, args.slowdownRadiusMax, args.slowdownRadiusMin, args.minVelocityCapScale, args.destinationYOffset, args.tiltAngle, args.pursuitDistance, args.groupingOffset, args.jumpUpTime, args.jumpDownTime, args.jumpUpAnimationState, args.jumpRelocateAnimationState, args.jumpDownAnimationState, args.jumpBlockerRadius, args.jumpSpeedScale, args.idleLaserPrefab, args.hoveringLaserPrefab, args.hoveringGrenadePrefab, args.flightBoostLaserPrefab, args.flightBoostGrenadePrefab, args.noTargetSlowdownDistance, args.noTargetVelocityScale, args.isGlobal, args.jumpSound1, args.jumpSound2, args.jumpVoice1, args.jumpVoice2, args.jumpVoice3);

            // Zero means unset in these five lines. For example, movementForceEndSquared left at 0
            // skips the write, while 16 replaces the model's value with 16. An explicit zero
            // cannot be told apart from the default, so it is never written here.
            if (args.movementForceEndSquared != 0) returnedModel.movementForceEndSquared = args.movementForceEndSquared;
            if (args.slowdownRadiusMaxSquared != 0) returnedModel.slowdownRadiusMaxSquared = args.slowdownRadiusMaxSquared;
            if (args.slowdownRadiusMinSquared != 0) returnedModel.slowdownRadiusMinSquared = args.slowdownRadiusMinSquared;
            if (args.jumpUpTimeFrames != 0) returnedModel.jumpUpTimeFrames = args.jumpUpTimeFrames;
            if (args.jumpDownTimeFrames != 0) returnedModel.jumpDownTimeFrames = args.jumpDownTimeFrames;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
