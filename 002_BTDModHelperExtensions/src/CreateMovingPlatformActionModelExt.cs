/*
 * Builds a MovingPlatformActionModel. The implicit conversion passes the area names, animation
 * clip, starting state, trigger and state tables and three motion curves to the constructor. It
 * then writes saveId and hands the model to OnCreate.
 */
using Il2CppAssets.Scripts.Models.Map.Actions;
using UnityEngine;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMovingPlatformActionModelExt
{
    public static MovingPlatformActionModel Create()
    {
        return new Args();
    }

    public static MovingPlatformActionModel Create(Args args)
    {
        return args;
    }

    public class Args : ModelArgs<MovingPlatformActionModel>
    {
        public string[] areaNames { get; set; } = null!;
        public AnimationClip animClip { get; set; } = null!;
        public int startingState { get; set; } = 0;
        public int[] triggerNumToStateNum { get; set; } = null!;
        public float[] stateTimes { get; set; } = null!;
        public AnimationCurve xPosCurve { get; set; } = null!;
        public AnimationCurve zPosCurve { get; set; } = null!;
        public AnimationCurve yRotCurve { get; set; } = null!;
        public string saveId { get; set; } = "";

        /// <summary>
        /// Creates and assigns the Model
        /// </summary>
        /// <returns>The created Model</returns>
        public static implicit operator MovingPlatformActionModel(Args args)
        {
            // The third constructor argument is always null, and no Args property feeds it.
            var result = new MovingPlatformActionModel(
                args.name,
                args.areaNames,
                null,
                args.animClip,
                args.startingState,
                args.triggerNumToStateNum,
                args.stateTimes,
                args.xPosCurve,
                args.zPosCurve,
                args.yRotCurve
            );
            // default for a string is null, so the initial empty saveId still passes this check
            // and is written; only an explicit null leaves the constructor's value.
            if (args.saveId != default)
                result.saveId = args.saveId;
            args.OnCreate(result);
            return result;
        }
    }
}
