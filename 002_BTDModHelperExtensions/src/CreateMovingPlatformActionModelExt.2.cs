/*
 * Converts an Args into a MovingPlatformActionModel by passing the area names, clip, state data
 * and three curves to the constructor with a null animator. It then sets saveId through the
 * MapActionModel base type and calls OnCreate.
 */
using BTD_Mod_Helper.Api;
using Il2CppAssets.Scripts.Models;
using Il2CppAssets.Scripts.Models.Map.Actions;

namespace BTD_Mod_Helper.Extensions;

public static class CreateMovingPlatformActionModelExt
{
    public static MovingPlatformActionModel
        Create() => new Args();

    public static MovingPlatformActionModel
        Create(Args args) => args;

    public class Args : ModelArgs<MovingPlatformActionModel>
    {
        public string[] areaNames { get; set; } = null;
        public UnityEngine.AnimationClip animClip { get; set; } = null;
        public int startingState { get; set; } = 0;
        public int[] triggerNumToStateNum { get; set; } = null;
        public float[] stateTimes { get; set; } = null;
        public UnityEngine.AnimationCurve xPosCurve { get; set; } = null;
        public UnityEngine.AnimationCurve zPosCurve { get; set; } = null;
        public UnityEngine.AnimationCurve yRotCurve { get; set; } = null;
        public string saveId { get; set; } = "";
        public static 
            implicit operator
                MovingPlatformActionModel(
                    Args args
                )
        {
            var output = new MovingPlatformActionModel(
                args.name,
                args.areaNames,
                (UnityEngine.Animator)null,
                args.animClip,
                args.startingState,
                args.triggerNumToStateNum,
                args.stateTimes,
                args.xPosCurve,
                args.zPosCurve,
                args.yRotCurve
            );
            // The default is not null, so this assignment runs unless a caller sets saveId to null
            // explicitly.
            if(!(args.saveId is null))
                ((MapActionModel)output).saveId = args.saveId;
            args.OnCreate(output);
            return output;
        }
    }
}
