/*
 * Builds a MoveWithAnimatorModel: the implicit conversion passes every setting, from start
 * position and rotation to animation curve, length and track flag, to the constructor, then hands
 * the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Bloons.Behaviors;
using Il2CppAssets.Scripts.Simulation.SMath;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMoveWithAnimatorModelExt
{
    public static MoveWithAnimatorModel Create()
    {
        return new Args();
    }

    public static MoveWithAnimatorModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MoveWithAnimatorModel>
    {
        public Vector3 startPos { get; set; } = new();
        public float startRotation { get; set; } = 0;
        public string animCurveId { get; set; } = "";
        public float animationLength { get; set; } = 0;
        public bool animateToTrackPosition { get; set; } = false;

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MoveWithAnimatorModel(Args args)
        {
            // No value is filtered, so an unset animCurveId arrives as an empty string and an
            // unset flag as false.
            var result = new MoveWithAnimatorModel(
                args.name,
                args.startPos,
                args.startRotation,
                args.animCurveId,
                args.animationLength,
                args.animateToTrackPosition
            );
            args.OnCreate(result);
            return result;
        }
    }
}
