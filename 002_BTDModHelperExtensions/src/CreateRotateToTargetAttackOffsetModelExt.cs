/*
 * Builds a RotateToTargetAttackOffsetModel. Nine options go to the constructor in its own order,
 * which differs from the order they are declared here. ignoreParentRotationFrames and
 * ignoreMainAttackIfPaused are applied afterwards, before OnCreate. Both Create overloads use the
 * implicit conversion on Args.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToTargetAttackOffsetModelExt
{
    public static RotateToTargetAttackOffsetModel Create()
    {
        return new Args();
    }
    
    public static RotateToTargetAttackOffsetModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToTargetAttackOffsetModel>
    {
        public float ignoreParentRotationTime { get; set; } = 0;
        
        public int ignoreParentRotationFrames { get; set; } = 0;
        
        public float startRotation { get; set; } = 0;
        
        public bool alwaysIgnoreParentRotation { get; set; } = false;
        
        public bool onlyRotateDuringThrow { get; set; } = false;
        
        public bool useThrowMarkerHeight { get; set; } = false;
        
        public bool rotateOnlyOnThrow { get; set; } = false;
        
        public int additionalRotation { get; set; } = 0;
        
        public bool rotateTower { get; set; } = false;
        
        public bool useMainAttackRotation { get; set; } = false;
        
        public bool ignoreMainAttackIfPaused { get; set; } = false;

        public static implicit operator RotateToTargetAttackOffsetModel(Args args)
        {
            // The arguments are positional, so ignoreParentRotationTime must come after
            // useMainAttackRotation and before startRotation. Reordering the list would still
            // compile for values of the same type, such as these two floats or the flags, and
            // would silently swap them.
            var returnedModel = new RotateToTargetAttackOffsetModel(args.name, args.onlyRotateDuringThrow, args.useThrowMarkerHeight, args.rotateOnlyOnThrow, args.additionalRotation, args.rotateTower, args.useMainAttackRotation, args.ignoreParentRotationTime, args.startRotation, args.alwaysIgnoreParentRotation);

            // Both are written only when they differ from their defaults, so
            // ignoreParentRotationFrames at 0 and the flag at false leave the constructor's values
            // in place.
            if (args.ignoreParentRotationFrames != 0) returnedModel.ignoreParentRotationFrames = args.ignoreParentRotationFrames;
            if (args.ignoreMainAttackIfPaused) returnedModel.ignoreMainAttackIfPaused = args.ignoreMainAttackIfPaused;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
