using BTD_Mod_Helper.Api.Helpers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WindyZoneModel
/// </summary>
public static class CreateWindyZoneModelExt
{
    /// <summary>
    /// Builds a WindyZoneModel from default Args; filters and both mutators are then null.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.WindyZoneModel Create()
    {
        return new CreateWindyZoneModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Towers.Behaviors.WindyZoneModel Create(CreateWindyZoneModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Behaviors.WindyZoneModel>
    {
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Behaviors.WindyZoneModel(Args args)
        {
            // The filters array is converted to an Il2Cpp reference array for the constructor; the
            // Moab, BFB and ZOMG stun durations in seconds go in here.
            var instance = new Il2CppAssets.Scripts.Models.Towers.Behaviors.WindyZoneModel(
                args.name,
                args.distanceMin,
                args.distanceMax,
                args.chance,
                args.oneInHowMany,
                args.affectMoab,
                args.overlayType,
                (Il2CppReferenceArray<Il2CppAssets.Scripts.Models.Towers.Filters.FilterModel>)args.filters,
                args.windMutator,
                args.slowMutator,
                args.distanceScaleForTags,
                args.distanceScaleForTagsTags,
                args.speedMultiplier,
                args.stunDurationMoab,
                args.stunDurationBfb,
                args.stunDurationZomg);
            // A null tag list leaves the constructor's list untouched.
            if ((args.distanceScaleForTagsTagsList is not null)) instance.distanceScaleForTagsTagsList = args.distanceScaleForTagsTagsList;
            // The frame counts are written separately from the second-based durations, and only
            // when nonzero; 0 keeps whatever the constructor derived.
            if (!(args.stunDurationMoabFrames == 0)) instance.stunDurationMoabFrames = args.stunDurationMoabFrames;
            if (!(args.stunDurationBfbFrames == 0)) instance.stunDurationBfbFrames = args.stunDurationBfbFrames;
            if (!(args.stunDurationZomgFrames == 0)) instance.stunDurationZomgFrames = args.stunDurationZomgFrames;
            
            // The hook sees the model after all three frame counts are applied.
            args.OnCreate(instance);
            return instance;
        }

        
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
        /// How often to take affect
        ///                default: 0
        /// </summary>
        public float chance { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int oneInHowMany { get; set; } = 0;
        
        /// <summary>
        /// Does it hit moab?
        ///                default: false
        /// </summary>
        public bool affectMoab { get; set; } = false;
        
        /// <summary>
        /// DistanceScale for tags
        ///                default: 1
        /// </summary>
        public float distanceScaleForTags { get; set; } = 1f;
        
        /// <summary>
        /// default: ""
        /// </summary>
        public string distanceScaleForTagsTags { get; set; } = "";
        
        /// <summary>
        /// default: new()
        /// </summary>
        public string[] distanceScaleForTagsTagsList { get; set; } = null;
        
        /// <summary>
        /// default: 1
        /// </summary>
        public float speedMultiplier { get; set; } = 1f;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Filters.FilterModel[] filters { get; set; } = null;
        
        /// <summary>
        /// default: ""
        /// </summary>
        public string overlayType { get; set; } = "";
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float stunDurationMoab { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int stunDurationMoabFrames { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float stunDurationBfb { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int stunDurationBfbFrames { get; set; } = 0;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float stunDurationZomg { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int stunDurationZomgFrames { get; set; } = 0;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel.AddBehaviorToBloonMutator windMutator { get; set; } = null;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.SlowModel.SlowMutator slowMutator { get; set; } = null;
    }
}
