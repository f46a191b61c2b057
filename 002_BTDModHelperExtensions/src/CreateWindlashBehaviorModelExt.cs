using BTD_Mod_Helper.Api.Helpers;
using Il2CppAssets.Scripts;

namespace BTD_Mod_Helper.Extensions;

/// <summary>
/// Extension methods for WindlashBehaviorModel
/// </summary>
public static class CreateWindlashBehaviorModelExt
{
    /// <summary>
    /// Builds a WindlashBehaviorModel from default Args; tower is then the default ObjectId.
    /// </summary>
    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WindlashBehaviorModel Create()
    {
        return new CreateWindlashBehaviorModelExt.Args();
    }

    public static Il2CppAssets.Scripts.Models.Bloons.Behaviors.WindlashBehaviorModel Create(CreateWindlashBehaviorModelExt.Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<Il2CppAssets.Scripts.Models.Bloons.Behaviors.WindlashBehaviorModel>
    {
        /// <summary>
        /// Every setting here goes through the constructor, so there are no conditional extras
        /// before the creation hook.
        /// </summary>
        public static implicit operator Il2CppAssets.Scripts.Models.Bloons.Behaviors.WindlashBehaviorModel(Args args)
        {
            var instance = new Il2CppAssets.Scripts.Models.Bloons.Behaviors.WindlashBehaviorModel(
                args.name,
                args.tower,
                args.distanceMin,
                args.distanceMax,
                args.speedMultiplier,
                args.windInterval,
                args.comboDuration,
                args.affectMoab,
                args.applyWind,
                args.stage);

            args.OnCreate(instance);
            return instance;
        }

        /// <summary>
        /// Backed by an explicit field rather than an auto-property; an unset tower stays
        /// default(ObjectId).
        /// </summary>
        public ObjectId tower
        {
            get => _tower;
            set => _tower = value;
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
        public float speedMultiplier { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float windInterval { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public float comboDuration { get; set; } = 0f;
        
        /// <summary>
        /// default: 0
        /// </summary>
        public int stage { get; set; } = 0;
        
        /// <summary>
        /// default: false
        /// </summary>
        public bool affectMoab { get; set; } = false;
        
        /// <summary>
        /// default: false
        /// </summary>
        public bool applyWind { get; set; } = false;
        
        /// <summary>
        /// Starts as default(ObjectId) until the tower setter is called.
        /// </summary>
        private ObjectId _tower;
    }
}
