/*
 * Builds a RotateToPointerModel. rate, rotateTower, rotateOnlyOnEmit and weaponEjectZ go to the
 * constructor, rateFrames is applied afterwards, and OnCreate receives the result.
 */
using BTD_Mod_Helper.Api.Internal;
using Il2CppAssets.Scripts.Models.Towers.Behaviors.Attack.Behaviors;

namespace BTD_Mod_Helper.Extensions;

public static class CreateRotateToPointerModelExt
{
    public static RotateToPointerModel Create()
    {
        return new Args();
    }
    
    public static RotateToPointerModel Create(Args args)
    {
        return args;
    }
    
    public class Args : ModelArgs<RotateToPointerModel>
    {
        public float rate { get; set; } = 0;
        
        public float rateFrames { get; set; } = 0;
        
        public bool rotateTower { get; set; } = false;
        
        public bool rotateOnlyOnEmit { get; set; } = false;
        
        public float weaponEjectZ { get; set; } = 0;

        public static implicit operator RotateToPointerModel(Args args)
        {
            var returnedModel = new RotateToPointerModel(args.name, args.rate, args.rotateTower, args.rotateOnlyOnEmit, args.weaponEjectZ);

            // rateFrames is not a constructor argument and is written only when nonzero. At the
            // default of 0 the model keeps the value its constructor gave it, while for example 30
            // overwrites it with 30.
            if (args.rateFrames != 0) returnedModel.rateFrames = args.rateFrames;

            args.OnCreate(returnedModel);
            return returnedModel;
        }
    }
}
