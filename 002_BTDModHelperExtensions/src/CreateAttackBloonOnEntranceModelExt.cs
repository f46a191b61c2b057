/*
 * Builds an AttackBloonOnEntranceModel that throws a projectile through an emission on bloon
 * entrance. Nine values go to the constructor, bloonTagsList is assigned when non-null, and
 * OnCreate runs before the model is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Models.Effects;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Emissions;
using Il2CppAssets.Scripts.Models.Towers.Projectiles;

namespace BTD_Mod_Helper.Extensions;

public static class CreateAttackBloonOnEntranceModelExt
{
    // Constructors
    public static AttackBloonOnEntranceModel Create() => new CreateAttackBloonOnEntranceModelExt.Args();
    
    public static AttackBloonOnEntranceModel Create(Args args) => args;
    
    public class Args : ModelArgs<AttackBloonOnEntranceModel>
    {
        /// <summary>
        /// projectileModel and emissionModel default to null and are passed to the constructor as
        /// they are, so callers normally need to set both.
        /// </summary>
        public ProjectileModel projectileModel { get; set; } = null;
        public EmissionModel emissionModel { get; set; } = null;
        public float throwOffsetX { get; set; } = 0.0f;
        public float throwOffsetY { get; set; } = 0.0f;
        public float throwOffsetZ { get; set; } = 0.0f;
        public EffectModel ejectEffectModel { get; set; } = null;
        public int animationState { get; set; } = 0;
        /// <summary>
        /// bloonTags is a single string that goes to the constructor. The separate array
        /// bloonTagsList is applied only after construction.
        /// </summary>
        public string bloonTags { get; set; } = "";
        public string[] bloonTagsList { get; set; } = null;
        
        public static implicit operator AttackBloonOnEntranceModel(Args args)
        {
            // The throw offsets are passed as three separate floats in X, Y, Z order.
            var result = new AttackBloonOnEntranceModel(
                args.name,
                args.projectileModel,
                args.emissionModel,
                args.throwOffsetX,
                args.throwOffsetY,
                args.throwOffsetZ,
                args.ejectEffectModel,
                args.animationState,
                args.bloonTags
            );

            // With the default null, this line is skipped and the constructor's bloonTagsList
            // stays. Any supplied array overwrites it.
            if (args.bloonTagsList != null) result.bloonTagsList = args.bloonTagsList;

            args.OnCreate(result);
            return result;
        }
    }
}
