using BTD_Mod_Helper.Api.Helpers;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WindModel
/// </summary>
public static class CreateWindModelExt
{
    /// <summary>
    /// Builds a WindModel with every setting at its default by converting a fresh Args through the
    /// implicit operator.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel Create()
    {
        return new CreateWindModelExt.Args();
    }

    /// <summary>
    /// Returns the same model the implicit conversion from Args would build; it exists so callers
    /// can name the target type explicitly.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel Create(CreateWindModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel>
    {
        /// <summary>
        /// Core settings go to the constructor in its parameter order; the extras below are written
        /// afterwards, and only when they differ from their Args defaults.
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel(
                args.name,
                args.distanceMin,
                args.distanceMax,
                args.chance,
                args.affectMoab,
                args.overlayType,
                args.distanceScaleForTags,
                args.distanceScaleForTagsTags,
                args.speedMultiplier,
                (Il2CppStringArray)args.tagFilter,
                args.tagInclusive);
            // A null list is skipped, so whatever the constructor put in
            // distanceScaleForTagsTagsList stays in place.
            if ((args.distanceScaleForTagsTagsList is not null)) instance.distanceScaleForTagsTagsList = args.distanceScaleForTagsTagsList;
            // With no mutator given, the field keeps the value the constructor left.
            if ((args._mutator is not null)) instance._mutator = args._mutator;
            // A collisionPass of 0 is never written, so 0 cannot override a nonzero value set by
            // the constructor.
            if (!(args.collisionPass == 0)) instance.collisionPass = args.collisionPass;
            
            // The creation hook runs last, so it sees the model with the extra settings already
            // applied.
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
        /// default: new()
        /// </summary>
        public string[] tagFilter { get; set; } = null;
        
        /// <summary>
        /// default: false
        /// </summary>
        public bool tagInclusive { get; set; } = false;
        
        /// <summary>
        /// default: null
        /// </summary>
        public Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors.WindModel.AddBehaviorToBloonMutator _mutator { get; set; } = null;
        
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
