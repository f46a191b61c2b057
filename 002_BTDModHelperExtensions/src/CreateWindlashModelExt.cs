using BTD_Mod_Helper.Api.Helpers;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WindlashModel
/// </summary>
public static class CreateWindlashModelExt
{
    /// <summary>
    /// Builds a WindlashModel from default Args; all projectile, emission and effect references are
    /// then null.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindlashModel Create()
    {
        return new CreateWindlashModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindlashModel Create(CreateWindlashModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindlashModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindlashModel(Args args)
        {
            // A fixed false is passed in this position of the constructor; no Args setting feeds
            // it.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindlashModel(
                args.name,
                args.windlashDuration,
                args.distanceMin,
                args.distanceMax,
                args.windInterval,
                args.speedMultiplier,
                args.overlayType,
                args.overlayStageTwo,
                args.overlayStageThree,
                false,
                args.windProjectile,
                args.emission,
                args.effect,
                args.vacuumProjectile,
                args.vacuumEmission,
                args.vacuumEffect);
            // affectMoab reaches the model only here and only when true; false leaves the
            // constructor's value.
            if ((args.affectMoab is not false)) instance.affectMoab = args.affectMoab;
            // Setting 0 frames is treated as unset and leaves the constructor's lifespanFrames.
            if (!(args.lifespanFrames == 0)) instance.lifespanFrames = args.lifespanFrames;
            // Exact float comparison: only Lifespan of exactly 0f is skipped, so 0.0001f is still
            // written.
            if (!(args.Lifespan == 0f)) instance.Lifespan = args.Lifespan;
            // collisionPass of 0 is skipped, as with the other extras.
            if (!(args.collisionPass == 0)) instance.collisionPass = args.collisionPass;
            
            // The hook runs after the extras, so it can still override any of them.
            args.OnCreate(instance);
            return instance;
        }

        
        /// <summary>
        /// default: 0
        /// </summary>
        public float windlashDuration { get; set; } = 0f;
        
        /// <summary>
        /// Min distance to take affect out of Tower
        ///                default: 0
        /// </summary>
        public float distanceMin { get; set; } = 0f;
        
        /// <summary>
        /// Max distance to take affect in Tower
        ///                default: 0
        /// </summary>
        public float distanceMax { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float windInterval { get; set; } = 0f;
        
        /// <summary>
        /// How often to take affect
        ///                default: 0
        /// </summary>
        public float speedMultiplier { get; set; } = 0f;
        
        /// <summary>
        /// Does it hit moab?
        ///                default: false
        /// </summary>
        public bool affectMoab { get; set; } = false;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel windProjectile { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionModel emission { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Effects.EffectModel effect { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.ProjectileModel vacuumProjectile { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions.EmissionModel vacuumEmission { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Effects.EffectModel vacuumEffect { get; set; } = null;
        
        /// <summary>
        /// default: ""
        /// </summary>
        public string overlayStageTwo { get; set; } = "";
        
        /// <summary>
        /// default: ""
        /// </summary>
        public string overlayStageThree { get; set; } = "";
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int lifespanFrames { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float Lifespan { get; set; } = 0f;
        
        /// <summary>
        /// default: ""
        /// </summary>
        public string overlayType { get; set; } = "";
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int collisionPass { get; set; } = 0;
    }
}
