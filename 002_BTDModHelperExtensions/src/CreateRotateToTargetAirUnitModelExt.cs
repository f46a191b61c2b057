/*
 * Builds a RotateToTargetAirUnitModel whose constructor takes only the name and
 * onlyRotateDuringThrow. The other six options are copied onto the model afterwards, each only
 * when it differs from its default, and OnCreate then receives the fully set model. Both Create
 * overloads use the implicit conversion on Args.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToTargetAirUnitModelExt
{
    public static RotateToTargetAirUnitModel Create()
    {
        return new Args();
    }
    
    public static RotateToTargetAirUnitModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToTargetAirUnitModel>
    {
        public bool onlyRotateDuringThrow { get; set; } = false;
        
        public bool useThrowMarkerHeight { get; set; } = false;
        
        public bool rotateOnlyOnThrow { get; set; } = false;
        
        public int additionalRotation { get; set; } = 0;
        
        public bool rotateTower { get; set; } = false;
        
        public bool useMainAttackRotation { get; set; } = false;
        
        public bool ignoreMainAttackIfPaused { get; set; } = false;

        public static implicit operator RotateToTargetAirUnitModel(Args args)
        {
            var returnedModel = new RotateToTargetAirUnitModel(args.name, args.onlyRotateDuringThrow);

            // A flag is written only when true, so leaving it false or setting it to false keeps
            // the model's own value rather than forcing false. additionalRotation follows the same
            // rule with zero: 90 is applied, 0 is not. This differs from RotateToTargetModel,
            // where every value goes through the constructor.
            if (args.useThrowMarkerHeight) returnedModel.useThrowMarkerHeight = args.useThrowMarkerHeight;
            if (args.rotateOnlyOnThrow) returnedModel.rotateOnlyOnThrow = args.rotateOnlyOnThrow;
            if (args.additionalRotation != 0) returnedModel.additionalRotation = args.additionalRotation;
            if (args.rotateTower) returnedModel.rotateTower = args.rotateTower;
            if (args.useMainAttackRotation) returnedModel.useMainAttackRotation = args.useMainAttackRotation;
            if (args.ignoreMainAttackIfPaused) returnedModel.ignoreMainAttackIfPaused = args.ignoreMainAttackIfPaused;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
