/*
 * Builds an ArriveAtTargetModel for projectiles that move to a target over a set time. Eleven
 * values go to the constructor, then curve and collisionPass are applied when set, and OnCreate
 * runs before the model is returned.
 */
using Il2CppAssets.Scripts.Models.Towers.Projectiles.Behaviors;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppAssets.Scripts.Simulation.Towers.Projectiles.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateArriveAtTargetModelExt
{
    // Constructors
    public static ArriveAtTargetModel Create() => new CreateArriveAtTargetModelExt.Args();
    
    public static ArriveAtTargetModel Create(Args args) => args;
    
    public class Args : ModelArgs<ArriveAtTargetModel>
    {
        public float timeToTake { get; set; } = 0.0f;
        /// <summary>
        /// curveSamples is passed to the constructor. curve is a separate value that is only
        /// assigned afterwards.
        /// </summary>
        public float[] curveSamples { get; set; } = null;
        public bool filterCollisionWhileMoving { get; set; } = false;
        public bool expireOnArrival { get; set; } = false;
        public float altSpeed { get; set; } = 0.0f;
        public bool stopOnTargetReached { get; set; } = false;
        public Curve curve { get; set; } = null;
        public bool keepUpdatingTargetPos { get; set; } = false;
        public bool rotateToTarget { get; set; } = false;
        public float maxTurnAngle { get; set; } = 0.0f;
        public bool positionAboveMoabTypes { get; set; } = false;
        public int collisionPass { get; set; } = 0;
        
        public static implicit operator ArriveAtTargetModel(Args args)
        {
            // Arguments follow the constructor's parameter order, which matches the property order
            // except that curve and collisionPass are left out.
            var result = new ArriveAtTargetModel(
                args.name,
                args.timeToTake,
                args.curveSamples,
                args.filterCollisionWhileMoving,
                args.expireOnArrival,
                args.altSpeed,
                args.stopOnTargetReached,
                args.keepUpdatingTargetPos,
                args.rotateToTarget,
                args.maxTurnAngle,
                args.positionAboveMoabTypes
            );

            // This assignment only happens when curve is non-null, so the default null keeps the
            // constructor's curve.
            if (args.curve is not null) result.curve = args.curve;
            // collisionPass is copied only when nonzero. For example, 2 overwrites the field, and
            // 0 leaves the constructor's value.
            if (args.collisionPass != 0) result.collisionPass = args.collisionPass;

            args.OnCreate(result);
            return result;
        }
    }
}
