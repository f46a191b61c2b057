/*
 * Builds a RotateToTargetModel by passing the name and all seven rotation options straight to the
 * constructor, then calling OnCreate on the result. Every flag defaults to false and
 * additionalRotation to 0. Unlike the air-unit model, nothing is applied after construction, so
 * false and 0 reach the model exactly as given.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToTargetModelExt
{
    public static RotateToTargetModel Create()
    {
        return new Args();
    }
    
    public static RotateToTargetModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToTargetModel>
    {
        public bool onlyRotateDuringThrow { get; set; } = false;
        
        public bool useThrowMarkerHeight { get; set; } = false;
        
        public bool rotateOnlyOnThrow { get; set; } = false;
        
        public int additionalRotation { get; set; } = 0;
        
        public bool rotateTower { get; set; } = false;
        
        public bool useMainAttackRotation { get; set; } = false;
        
        public bool ignoreMainAttackIfPaused { get; set; } = false;

        public static implicit operator RotateToTargetModel(Args args)
        {
            var returnedModel = new RotateToTargetModel(args.name, args.onlyRotateDuringThrow, args.useThrowMarkerHeight, args.rotateOnlyOnThrow, args.additionalRotation, args.rotateTower, args.useMainAttackRotation, args.ignoreMainAttackIfPaused);

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
